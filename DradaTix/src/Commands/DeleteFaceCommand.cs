/*
 * Execute removes the selected face indices from each group and records what it took. Undo
 * reinserts the faces from that record and then empties it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LibModel;

namespace DradaTix.Commands
{
    /// <summary>
    /// Deletes the selected faces (one index set per group) from the model; Undo puts them back at
    /// their old places, and Execute after Undo deletes them again.
    /// </summary>
    public class DeleteFaceCommand : IUndo
    {
        readonly Model model;
        readonly List<HashSet<int>> selection;
        /// <summary>
        /// Holds one list per processed group, with indices in ascending order; each Execute
        /// rebuilds it from scratch.
        /// </summary>
        readonly List<List<(int Index, Face Face)>> removed = new List<List<(int, Face)>>();

        public event EventHandler CanExecuteChanged;
        public event EventHandler CanUndoChanged;

        public DeleteFaceCommand(Model model, List<HashSet<int>> selectedFaces)
        {
            this.model = model;
            selection = selectedFaces;
        }

        public bool CanExecute(object parameter) => true;

        public bool CanUndo(object parameter) => removed.Count > 0;

        public void Execute(object parameter)
        {
            removed.Clear();
            for (int n = 0; n < model.Groups.Count && n < selection.Count; n++)
            {
                var faces = model.Groups[n].Faces;
                // Indices past the end of the group are skipped; sorting lets the removal below
                // run backwards.
                var indices = selection[n].Where(i => i < faces.Count).OrderBy(i => i).ToList();
                removed.Add(indices.Select(i => (i, faces[i])).ToList());
                // Removing from the highest index keeps the lower ones valid: faces A,B,C,D with
                // selection {1,3} drop D, then B, leaving A,C.
                for (int k = indices.Count - 1; k >= 0; k--)
                    faces.RemoveAt(indices[k]);
            }
        }

        public void Undo(object parameter)
        {
            // Ascending reinsertion restores the old places: B at 1 gives A,B,C, then D at 3 gives
            // A,B,C,D.
            for (int n = 0; n < removed.Count; n++)
                foreach (var (index, face) in removed[n])
                    model.Groups[n].Faces.Insert(index, face);
            removed.Clear();
        }
    }
}
