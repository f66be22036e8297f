/*
 * Shows a 3D model read from a file, lets the user roam around it, select and delete faces, and
 * optionally place it in an augmented-reality scene. OpenBymFile reads the model on a background
 * task and records its bounding box. It then creates an OpenGLView, and UpdateGlMeshes flattens
 * each model group into a GlMesh of per-face vertex, texture-coordinate and colour arrays, which
 * Render draws with one shader program. Touches go one of three ways: AR pinches scale the model;
 * Select and Deselect drags mark faces whose projected corners lie near the drag path; roam
 * gestures rotate, zoom and pan the camera. Deletions go through undo and redo stacks of commands.
 * GL setup happens lazily inside the display callback, and work that needs the GL context, such as
 * image export, is queued in GLTaskList and runs at the start of the next Render.
 */
using Camera3D;
using FFImageLoading;
using I18NPortable;
using LibModel;
using LibModel.IO;
using Newtonsoft.Json;
using NLog;
using OpenTK.Graphics.ES30;
using DradaTix.Commands;
using DradaTix.DependencyServices;
using DradaTix.TouchTracking;
using DradaTix.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ErrorCode = OpenTK.Graphics.ES30.ErrorCode;
using Group = LibModel.Group;
using MainThread = Xamarin.Essentials.MainThread;
using Point = Xamarin.Forms.Point;

namespace DradaTix.Views.Controls {
    public partial class GlModelView : ContentView {

        /// <summary>
        /// Roam moves the camera; Select and Deselect turn one-finger drags into changes of the
        /// face selection in TouchEffect_TouchAction.
        /// </summary>
        public enum Mode {
            Roam, Select, Deselect
        }

        public static readonly BindableProperty BackgroundProperty =
            BindableProperty.Create("Background", typeof(Color), typeof(GlModelView),
                Color.White);

        /// <summary>
        /// The equality check skips both the store and the change notification when the colour is
        /// unchanged.
        /// </summary>
        public Color Background {
            get => (Color)GetValue(BackgroundProperty);
            set {
                if (Background == value) return;
                SetValue(BackgroundProperty, value);
                OnPropertyChanged();
            }
        }

        private OpenGLView GLView => Content as OpenGLView;

        /// <summary>
        /// Capture is set so that the moves and release of a touch that began on this view keep
        /// arriving to this effect; the constructor wires and attaches it.
        /// </summary>
        public TouchEffect touchEffect = new TouchEffect { Capture = true };

        /// <summary>
        /// Maps each active pointer id to its last known location. Pinch handling treats the first
        /// two entries in enumeration order as the finger pair, and the selection branch lets only
        /// the first entry drive selection.
        /// </summary>
        private Dictionary<long, Point> touchPoints = new Dictionary<long, Point>();

        /// <summary>
        /// The initial rotation is a half-turn about the Y axis; OpenBymFile later sets Zoom to 25
        /// and the aspect ratio, and OnSizeAllocated keeps the aspect ratio in step with the
        /// layout.
        /// </summary>
        private ProjectionCamera _camera = new PerspectiveCamera {
            NearClip = 0.1f,
            FarClip = 5000,
            FieldOfView = 60,
            Rotation = Quaternion.CreateFromAxisAngle(new Vector3(0, 1, 0), (float)Math.PI)
        };

        /// <summary>
        /// DeleteSelection pushes here and clears RedoStack; Undo moves the top command to
        /// RedoStack and Redo moves it back; Save empties both.
        /// </summary>
        private Stack<IUndo> UndoStack = new Stack<IUndo>();

        private Stack<IUndo> RedoStack = new Stack<IUndo>();

        public static readonly BindableProperty OperationModeProperty =
            BindableProperty.Create("OperationMode", typeof(Mode), typeof(GlModelView),
                Mode.Roam);

        /// <summary>
        /// Bounding box of the loaded model, filled by OpenBymFile. Until a file is opened these
        /// hold the starting extremes, so R and the AR world matrix are meaningful only after a
        /// load.
        /// </summary>
        private float minX = float.MaxValue;
        private float minY = float.MaxValue;
        private float minZ = float.MaxValue;

        private float maxX = float.MinValue;
        private float maxY = float.MinValue;
        private float maxZ = float.MinValue;

        /// <summary>
        /// A mode change is ignored while any finger is down, so a gesture that began in one mode
        /// cannot switch handling halfway through.
        /// </summary>
        public Mode OperationMode {
            get => (Mode)GetValue(OperationModeProperty);
            set {
                if (OperationMode == value) return;
                if (touchPoints.Count == 0)
                    SetValue(OperationModeProperty, value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// ViewMatrix and ProjectionMatrix are announced too, because outside AR mode both come
        /// straight from the camera.
        /// </summary>
        public Camera3D.ProjectionCamera Camera {
            get { return _camera; }
            set {
                if (Equals(_camera, value)) return;
                _camera = value;
                OnPropertyChanged(nameof(ViewMatrix));
                OnPropertyChanged(nameof(ProjectionMatrix));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// One set of face indices per model group. Index n lines up with meshes[n] and
        /// projectedPointGroups[n], and UpdateGlMeshes replaces the list with empty sets whenever
        /// the meshes are rebuilt.
        /// </summary>
        private List<HashSet<int>> selectedFaces = new List<HashSet<int>>();

        public bool CanDeleteExecute {
            get {
                // True once any group has at least one selected face; a null set counts as zero.
                return selectedFaces.Sum((a) => a?.Count ?? 0) != 0;
            }
        }

        public bool CanUndoExecute {
            get {
                return UndoStack.Count > 0;
            }
        }

        public bool CanRedoExecute {
            get {
                return RedoStack.Count > 0;
            }
        }

        /// <summary>
        /// Screen positions of every mesh vertex, computed on the first press in Select or Deselect
        /// mode. Because the vertices are laid out three per face, entries 3i to 3i+2 of group n
        /// are the corners of face i; Z is the projected depth that IsInClipSpace checks.
        /// </summary>
        private List<Vector3[]> projectedPointGroups;

        private Model _model;

        /// <summary>
        /// Only OpenBymFile assigns this, and it does so before the OpenGLView exists, so InitGl's
        /// texture loading already sees the model.
        /// </summary>
        public Model Model {
            get { return _model; }
            private set {
                if (Equals(_model, value)) return;
                _model = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Created in InitGl, so it stays null until the GL context has been initialised once;
        /// TryInitAR returns quietly while it is null.
        /// </summary>
        private ARScene arScene;

        /// <summary>
        /// No GL content exists yet; Content becomes an OpenGLView only when a file is opened,
        /// which is why GLView can be null here.
        /// </summary>
        public GlModelView() {
            touchEffect.TouchAction += TouchEffect_TouchAction;
            Effects.Add(touchEffect);
        }

        /// <summary>
        /// Handles touches in order of priority: AR mode first, then the Select and Deselect modes,
        /// then camera roaming. Each branch keeps touchPoints current so it can compare the old and
        /// new finger positions.
        /// </summary>
        private void TouchEffect_TouchAction(object sender, TouchActionEventArgs args) {
            if (ARMode) {
                switch (args.Type) {

                    case TouchActionType.Pressed:
                        // Records the finger and asks the AR session for a hit at the touched
                        // point; if that fails, a toast message is shown.
                        touchPoints.Add(args.Id, args.Location);
                        if (arScene.augmentedReality.HitTest((float)args.Location.X, (float)args.Location.Y) == false) {
                            DependencyService.Get<IToast>().Show("请移动设备以取得实景信息", true);
                        }
                        break;

                    case TouchActionType.Moved:
                        // Pinch: the finger distance is measured before and after the moved
                        // finger's stored location is updated, and their ratio scales the model.
                        // For example, fingers moving from 100 to 120 units apart give a scale of
                        // 1.2, which is multiplied into arScaleMatrix.
                        if (touchPoints.Count > 1) {
                            var point0 = touchPoints.ElementAt(0).Value;
                            var point1 = touchPoints.ElementAt(1).Value;
                            var center = new Vector2((float)(point0.X + point1.X) / 2, -(float)(point0.Y + point1.Y) / 2);// Screen coordinates translation
                            var distance = GetDistance(point0, point1);


                            touchPoints[args.Id] = args.Location;

                            point0 = touchPoints.ElementAt(0).Value;
                            point1 = touchPoints.ElementAt(1).Value;
                            var newCenter = new Vector2((float)(point0.X + point1.X) / 2, -(float)(point0.Y + point1.Y) / 2);// Screen coordinates translation

                            var move = (new Vector3(center - newCenter, 0) * Camera.Zoom) / (float)Width / 2;//Translation factor

                            float newDistance = GetDistance(point0, point1);
                            float scale = newDistance / distance;

                            arScaleMatrix = arScaleMatrix * Matrix.CreateScale(scale);
                        }
                        break;

                    case TouchActionType.Released:
                    case TouchActionType.Cancelled:
                        if (touchPoints.ContainsKey(args.Id))
                            touchPoints.Remove(args.Id);
                        break;
                    default:
                        // Neither this nor the end of the AR branch calls Display; in AR mode
                        // ResumeAR has switched the view to a continuous render loop.
                        return;
                }
                return;
            }

            if (OperationMode != Mode.Roam) {
                switch (args.Type) {

                    case TouchActionType.Pressed:
                        touchPoints.Add(args.Id, args.Location);
                        // Only the first finger triggers projection. Every vertex is projected
                        // once with the current matrices, so later moves can test faces in 2D
                        // screen space without projecting again. The viewport uses layout units,
                        // which match the touch locations.
                        if (touchPoints.Count == 1) {
                            var viewport = new Viewport(0, 0, (int)Width, (int)Height);
                            var projection = ProjectionMatrix;
                            var view = ViewMatrix;
                            var world = WorldMatrix;

                            projectedPointGroups = new List<Vector3[]>();
                            for (int i = 0; i < meshes.Count; i++) {
                                var mesh = meshes[i];
                                var projectedPointGroup = new Vector3[mesh.Verts.Length / 3];

                                // Each iteration writes only its own slot of the array, so the
                                // parallel loop needs no locking.
                                Parallel.For(0, projectedPointGroup.Length, (int i) => {
                                    var vert = new Vector3(mesh.Verts[i * 3], mesh.Verts[i * 3 + 1], mesh.Verts[i * 3 + 2]);
                                    var pos = viewport.Project(vert, projection, view, world);
                                    projectedPointGroup[i] = pos;
                                });
                                projectedPointGroups.Add(projectedPointGroup);
                            }
                        }
                        break;

                    case TouchActionType.Moved:
                        // Only the first recorded finger drives selection; moves of any other
                        // finger return without a redraw.
                        if (args.Id != touchPoints.ElementAt(0).Key) return;

                        // The previous and current positions form the segment swept by this move,
                        // and the stored location is updated so the next move continues from here.
                        var point1 = new Vector2((float)args.Location.X, (float)args.Location.Y);
                        var point2 = new Vector2((float)touchPoints[args.Id].X, (float)touchPoints[args.Id].Y);
                        touchPoints[args.Id] = args.Location;

                        if (OperationMode == Mode.Select)
                            Select(point1, point2);
                        else if (OperationMode == Mode.Deselect)
                            Deselect(point1, point2);

                        break;

                    case TouchActionType.Released:
                    case TouchActionType.Cancelled:

                        if (touchPoints.ContainsKey(args.Id))
                            touchPoints.Remove(args.Id);

                        break;
                }

                // Redraws after every event in the selection branch so that the recoloured faces
                // appear at once.
                GLView.Display();
                
                return;
            }

            switch (args.Type) {

                case TouchActionType.Pressed:
                    // A repeated press with an id that is already tracked is ignored.
                    if (touchPoints.ContainsKey(args.Id) == false) {
                        touchPoints.Add(args.Id, args.Location);
                        Vector2 pos = new Vector2((float)args.Location.X, (float)args.Location.Y);
                        HitTest(pos, out _);
                    }
                    break;

                case TouchActionType.Moved:
                    // Two fingers zoom and pan. The Y of each midpoint is negated to turn downward
                    // screen Y into upward camera Y. The pan is the midpoint shift times Zoom over
                    // twice the width: with Zoom 25 and width 400, a 16-unit move to the right
                    // gives -16 × 25 / 400 / 2 = -0.5. It is rotated by the camera's orientation
                    // before being added to Center.
                    if (touchPoints.Count > 1) {
                        var point0 = touchPoints.ElementAt(0).Value;
                        var point1 = touchPoints.ElementAt(1).Value;
                        var center = new Vector2((float)(point0.X + point1.X) / 2, -(float)(point0.Y + point1.Y) / 2);//屏幕坐标的平移
                        var distance = GetDistance(point0, point1);


                        touchPoints[args.Id] = args.Location;

                        point0 = touchPoints.ElementAt(0).Value;
                        point1 = touchPoints.ElementAt(1).Value;
                        var newCenter = new Vector2((float)(point0.X + point1.X) / 2, -(float)(point0.Y + point1.Y) / 2);//屏幕坐标的平移

                        var move = (new Vector3(center - newCenter, 0) * Camera.Zoom) / (float)Width / 2;//平移量比例因子

                        float newDistance = GetDistance(point0, point1);
                        float scale = (float)newDistance / distance;

                        // Spreading the fingers from 100 to 125 apart gives a scale of 1.25, which
                        // turns Zoom 25 into 20.
                        Camera.Zoom /= scale;
                        Camera.Center += Rotate(move, Camera.Rotation);
                    }
                    else {
                        // With one finger, the old and new positions are mapped to normalised
                        // coordinates and passed to Camera.Rotate; the stored location is updated
                        // afterwards so the next move rotates from here.
                        if (touchPoints.ContainsKey(args.Id) == false) break;
                        var oldPos = touchPoints[args.Id];
                        var p = Camera3D.Utils.GetNormalizedCoordinate((float)args.Location.X, (float)args.Location.Y, (int)Width, (int)Height);
                        var prev = Camera3D.Utils.GetNormalizedCoordinate((float)oldPos.X, (float)oldPos.Y, (int)Width, (int)Height);
                        Camera.Rotate(p, prev);
                        touchPoints[args.Id] = args.Location;
                    }
                    break;

                case TouchActionType.Released:
                case TouchActionType.Cancelled:
                    if (touchPoints.ContainsKey(args.Id))
                        touchPoints.Remove(args.Id);
                    break;

            }
            // The null-conditional is needed because Content is not an OpenGLView until a file has
            // been opened.
            GLView?.Display();
        }

        /// <summary>
        /// For each group, a face is picked when any of its three projected corners lies within 3
        /// units of the drag segment and has a depth inside [-1, 1]. Faces not yet selected are
        /// collected under a lock, because the parallel loop only reads the HashSet, and are then
        /// merged in one step. Only groups whose set actually grew are recoloured, which avoids
        /// rewriting colour arrays on moves that change nothing.
        /// </summary>
        private void Select(Vector2 point1, Vector2 point2) {
            for (int n = 0; n < projectedPointGroups.Count; n++) {
                var faceset = new List<int>();
                var selectedFace = selectedFaces[n];
                Parallel.For(0, projectedPointGroups[n].Length / 3, (int i) => {
                    if (IsPointPicked(ref projectedPointGroups[n][i * 3], ref point1, ref point2) ||
                        IsPointPicked(ref projectedPointGroups[n][i * 3 + 1], ref point1, ref point2) ||
                        IsPointPicked(ref projectedPointGroups[n][i * 3 + 2], ref point1, ref point2)) {
                        if (!selectedFace.Contains(i)) {
                            lock (faceset)
                                faceset.Add(i);
                        }
                    }
                });
                var count = selectedFace.Count;
                selectedFace.UnionWith(faceset);
                if (count != selectedFace.Count) {
                    ShowSelection(n);
                }
            }
            OnPropertyChanged(nameof(CanDeleteExecute));
        }

        /// <summary>
        /// Mirrors Select: it gathers faces that are currently selected and touched by the drag,
        /// removes them, and recolours only the groups whose set shrank.
        /// </summary>
        private void Deselect(Vector2 point1, Vector2 point2) {
            for (int n = 0; n < projectedPointGroups.Count; n++) {
                var faceset = new List<int>();
                var selectedFace = selectedFaces[n];
                Parallel.For(0, projectedPointGroups[n].Length / 3, (int i) => {
                    if (IsPointPicked(ref projectedPointGroups[n][i * 3], ref point1, ref point2) ||
                        IsPointPicked(ref projectedPointGroups[n][i * 3 + 1], ref point1, ref point2) ||
                        IsPointPicked(ref projectedPointGroups[n][i * 3 + 2], ref point1, ref point2)) {
                        if (selectedFace.Contains(i)) {
                            lock (faceset)
                                faceset.Add(i);
                        }
                    }
                });
                var count = selectedFace.Count;
                selectedFace.ExceptWith(faceset);
                if (count != selectedFace.Count) {
                    ShowSelection(n);
                }
            }
            OnPropertyChanged(nameof(CanDeleteExecute));
        }

        /// <summary>
        /// Unprojects the screen point at depth 0 and depth 1 through the full projection, view and
        /// world matrices, which gives two points in model space. Their normalised difference is
        /// the ray direction, so the distance IntersectMesh reports is a true distance in model
        /// units. On a miss, res is the zero vector.
        /// </summary>
        private bool HitTest(Vector2 pos, out Vector3 res) {
            Viewport viewport = new Viewport(0, 0, (int)Width, (int)Height);

            Vector3 rayOrigin = viewport.Unproject(new Vector3(pos.X, pos.Y, 0), ProjectionMatrix, ViewMatrix, WorldMatrix);
            Vector3 direction = viewport.Unproject(new Vector3(pos.X, pos.Y, 1), ProjectionMatrix, ViewMatrix, WorldMatrix) - rayOrigin;
            direction.Normalize();
            Ray ray = new Ray(rayOrigin, direction);
            bool hit = IntersectMesh(ray, out Vector3 coord);
            res = coord;
            return hit;
        }

        /// <summary>
        /// Nearest point where the ray (in model space) meets a face of the model.
        /// </summary>
        private bool IntersectMesh(Ray ray, out Vector3 coord) {
            // float.MaxValue marks "no hit yet". Faces whose first three corners lack a vertex
            // index are skipped, and only those three corners are tested, so every face is treated
            // as a triangle.
            float nearest = float.MaxValue;
            foreach (var group in Model.Groups) {
                foreach (var face in group.Faces) {
                    if (!(face[0].Index.HasValue && face[1].Index.HasValue && face[2].Index.HasValue))
                        continue;
                    var a = Model.Vertices[face[0].Index.Value];
                    var b = Model.Vertices[face[1].Index.Value];
                    var c = Model.Vertices[face[2].Index.Value];
                    var v1 = new Vector3(a.X, a.Y, a.Z);
                    var v2 = new Vector3(b.X, b.Y, b.Z);
                    var v3 = new Vector3(c.X, c.Y, c.Z);
                    if (RayIntersectsTriangle(ref ray, ref v1, ref v2, ref v3, out float distance) && distance < nearest)
                        nearest = distance;
                }
            }
            coord = nearest == float.MaxValue ? Vector3.Zero : ray.Position + ray.Direction * nearest;
            return nearest != float.MaxValue;
        }

        public static bool IsZero(float a) {
            // Anything smaller in size than 0.000001 counts as zero; RayIntersectsTriangle uses
            // this to treat near-parallel rays as misses.
            return Math.Abs(a) < 0.000001f;
        }

        /// <summary>
        /// Möller–Trumbore intersection. The determinant is edge1 · (direction × edge2); near zero
        /// means the ray runs parallel to the triangle's plane. Its sign is not checked, so
        /// triangles are hit from either side. Example: a ray from (0.2, 0.2, -1) along (0, 0, 1)
        /// against (0,0,0), (1,0,0), (0,1,0) gives determinant -1, u = 0.2, v = 0.2 and distance 1,
        /// which is the step from z = -1 to z = 0.
        /// </summary>
        public static bool RayIntersectsTriangle(ref Ray ray, ref Vector3 vertex1,
            ref Vector3 vertex2,
            ref Vector3 vertex3, out float distance) {
            Vector3 edge1, edge2;

            edge1.X = vertex2.X - vertex1.X;
            edge1.Y = vertex2.Y - vertex1.Y;
            edge1.Z = vertex2.Z - vertex1.Z;

            edge2.X = vertex3.X - vertex1.X;
            edge2.Y = vertex3.Y - vertex1.Y;
            edge2.Z = vertex3.Z - vertex1.Z;

            Vector3 directionCrossEdge2;
            directionCrossEdge2.X = (ray.Direction.Y * edge2.Z) - (ray.Direction.Z * edge2.Y);
            directionCrossEdge2.Y = (ray.Direction.Z * edge2.X) - (ray.Direction.X * edge2.Z);
            directionCrossEdge2.Z = (ray.Direction.X * edge2.Y) - (ray.Direction.Y * edge2.X);

            var determinant = (edge1.X * directionCrossEdge2.X) + (edge1.Y * directionCrossEdge2.Y) + (edge1.Z * directionCrossEdge2.Z);

            if (IsZero(determinant)) {
                distance = 0.0f;
                return false;
            }

            var inverseDeterminant = 1.0f / determinant;
            Vector3 distanceVector;
            distanceVector.X = ray.Position.X - vertex1.X;
            distanceVector.Y = ray.Position.Y - vertex1.Y;
            distanceVector.Z = ray.Position.Z - vertex1.Z;

            var triangleU = (distanceVector.X * directionCrossEdge2.X) + (distanceVector.Y * directionCrossEdge2.Y) + (distanceVector.Z * directionCrossEdge2.Z);
            triangleU *= inverseDeterminant;

            // u and v are barycentric weights; the hit lies inside the triangle only when both are
            // at least zero and together do not exceed 1.
            if (triangleU < 0.0f || triangleU > 1.0f) {
                distance = 0.0f;
                return false;
            }

            Vector3 distanceCrossEdge1;
            distanceCrossEdge1.X = (distanceVector.Y * edge1.Z) - (distanceVector.Z * edge1.Y);
            distanceCrossEdge1.Y = (distanceVector.Z * edge1.X) - (distanceVector.X * edge1.Z);
            distanceCrossEdge1.Z = (distanceVector.X * edge1.Y) - (distanceVector.Y * edge1.X);

            var triangleV = ((ray.Direction.X * distanceCrossEdge1.X) + (ray.Direction.Y * distanceCrossEdge1.Y)) + (ray.Direction.Z * distanceCrossEdge1.Z);
            triangleV *= inverseDeterminant;

            if (triangleV < 0.0f || triangleU + triangleV > 1.0f) {
                distance = 0.0f;
                return false;
            }

            var rayDistance = (edge2.X * distanceCrossEdge1.X) + (edge2.Y * distanceCrossEdge1.Y) + (edge2.Z * distanceCrossEdge1.Z);
            rayDistance *= inverseDeterminant;

            // A negative distance means the triangle is behind the ray's origin, so it is
            // rejected.
            if (rayDistance < 0.0f) {
                distance = 0.0f;
                return false;
            }
            distance = rayDistance;
            return true;
        }

        /// <summary>
        /// Uses the projected X and Y as screen coordinates. The point counts as picked when
        /// GetDistanceToToLineSegment to the segment p1–p2 is below 3 and the depth passes
        /// IsInClipSpace.
        /// </summary>
        private bool IsPointPicked(ref Vector3 point, ref Vector2 p1, ref Vector2 p2) {
            Vector2 v = new Vector2(point.X, point.Y);
            return v.GetDistanceToToLineSegment(ref p1, ref p2) < 3.0F && IsInClipSpace(ref point);
        }

        private bool IsInClipSpace(ref Vector3 vector) {
            // Both ends of the range are inclusive.
            return vector.Z <= 1.0f && vector.Z >= -1.0f;
        }

        /// <summary>
        /// The command receives the current selectedFaces list. UpdateGlMeshes then gives the field
        /// a new list of empty sets, so the list the command holds is not cleared by that reset.
        /// UpdateGlMeshes also announces the Can* properties.
        /// </summary>
        public void DeleteSelection() {
            DeleteFaceCommand command = new DeleteFaceCommand(Model, selectedFaces);
            command.Execute(null);
            UndoStack.Push(command);
            RedoStack.Clear();
            UpdateGlMeshes();
        }

        public void Undo() {
            // TryPop makes Undo a no-op on an empty stack; each successful undo rebuilds the
            // meshes, which resets the selection.
            if (UndoStack.TryPop(out IUndo un)) {
                un.Undo(null);
                RedoStack.Push(un);
                UpdateGlMeshes();
            }
        }

        public void Redo() {
            // Mirror of Undo: re-executes the most recently undone command and returns it to
            // UndoStack.
            if (RedoStack.TryPop(out IUndo un)) {
                un.Execute(null);
                UndoStack.Push(un);
                UpdateGlMeshes();
            }
        }

        public void Save() {
            // After writing the model, the history is dropped, so edits made before a save cannot
            // be undone.
            Bym.Write(Model);
            UndoStack.Clear();
            RedoStack.Clear();
            OnPropertyChanged(nameof(CanRedoExecute));
            OnPropertyChanged(nameof(CanUndoExecute));
        }

        /// <summary>
        /// The colour array holds 4 floats per vertex, which is 12 per face. It is reallocated and
        /// zeroed if its length does not match the vertex count. A selected face gets R and A set
        /// to 1 at all three corners, i.e. opaque red; other faces are zeroed, which the fragment
        /// shader treats as "use the texture". For example, face 2 covers Colors[24] to Colors[35].
        /// </summary>
        private void ShowSelection(int n) {
            var view = Content as OpenGLView;

            var mesh = meshes[n];
            var selectedFace = selectedFaces[n];
            lock (mesh.Colors) {
                if (mesh.Colors.Length != mesh.Verts.Length / 3 * 4) {
                    mesh.Colors = new float[mesh.Verts.Length / 3 * 4];
                    mesh.Colors.Fill(0);
                }
                Parallel.For(0, mesh.Verts.Length / 9, (int i) => {
                    if (selectedFace.Contains(i)) {
                        mesh.Colors[i * 12] = 1; mesh.Colors[i * 12 + 3] = 1; mesh.Colors[i * 12 + 4] = 1;
                        mesh.Colors[i * 12 + 7] = 1; mesh.Colors[i * 12 + 8] = 1; mesh.Colors[i * 12 + 11] = 1;
                    }
                    else {
                        mesh.Colors[i * 12] = 0; mesh.Colors[i * 12 + 3] = 0; mesh.Colors[i * 12 + 4] = 0;
                        mesh.Colors[i * 12 + 7] = 0; mesh.Colors[i * 12 + 8] = 0; mesh.Colors[i * 12 + 11] = 0;
                    }
                });
            }
        }

        private Vector3 Rotate(Vector3 v, Quaternion q) {
            // Rotates v by a unit quaternion using v + 2(w(u × v) + u × (u × v)), where u is the
            // quaternion's vector part; the roam pan uses it to turn a screen-space shift into
            // world space.
            Vector3 u = new Vector3(q.X, q.Y, q.Z);

            var a = Vector3.Cross(u, v);
            var b = Vector3.Cross(u, a);

            return v + ((a * q.W) + b) * 2.0f;
        }

        private float GetDistance(Point point0, Point point1) {
            // Euclidean distance between two touch points in layout units.
            return (float)Math.Sqrt(Math.Pow((point0.X - point1.X), 2) + Math.Pow((point0.Y - point1.Y), 2));
        }

        public delegate void FileOpenedHandler(GlModelView sender);

        /// <summary>
        /// Raised on the main thread after the model is loaded, just before the new OpenGLView
        /// replaces Content.
        /// </summary>
        public event FileOpenedHandler FileOpened;

        /// <summary>
        /// Runs the blocking load on the thread pool. Any exception thrown inside that task, such
        /// as a read error, is shown as a toast. The later main-thread part is posted separately,
        /// so exceptions there do not reach this catch.
        /// </summary>
        public async void OpenBymFileAsync(string filePath) {
            try {
                await Task.Run(() => OpenBymFile(filePath));
            }
            catch (Exception e) {
                DependencyService.Get<IToast>().Show(e.Message, true);
            }
        }

        private void OpenBymFile(string filePath) {
            // Min and Max below throw on a model with no vertices; OpenBymFileAsync reports that
            // exception as a toast.
            var model = Bym.Read(filePath);

            model.Standardize();

            minX = model.Vertices.Min(v => v.X);
            minY = model.Vertices.Min(v => v.Y);
            minZ = model.Vertices.Min(v => v.Z);
            maxX = model.Vertices.Max(v => v.X);
            maxY = model.Vertices.Max(v => v.Y);
            maxZ = model.Vertices.Max(v => v.Z);

            Model = model;

            // Flips the model a half-turn about Z, then scales it so its largest extent becomes 10
            // units; for example, R = 250 gives a scale of 0.04. This replaces the default
            // half-turn about Y.
            worldMatrix = Matrix.CreateRotationZ((float)Math.PI) * Matrix.CreateScale(10f / R);
            Camera.Zoom = 25;
            Camera.AspectRatio = (float)(Width / Height);

            // Content changes must happen on the main thread. A fresh OpenGLView is created for
            // each file, with OnDisplay as its draw callback. On Android no render loop is set, so
            // frames are drawn only when Display is called.
            MainThread.BeginInvokeOnMainThread(() => {
                FileOpened?.Invoke(this);

                var openGLView = new OpenGLView();
                openGLView.OnDisplay = OnDisplay;
                Content = openGLView;

                if (DeviceInfo.Platform != DevicePlatform.Android)
                    openGLView.HasRenderLoop = true;
                // The meshes are built off the UI thread, and UpdateGlMeshes finishes by calling
                // Display so the first frame shows the model.
                Task.Run(UpdateGlMeshes);
            });
        }

        /// <summary>
        /// Flattens each group into arrays with three vertices per face: 9 position floats, 6
        /// texture floats with V negated, and 12 colour floats set to zero, which means textured. A
        /// group of 100 faces gives arrays of 900, 600 and 1200 floats. A face without complete
        /// indices leaves its slots at zero. Each parallel iteration writes only its own face's
        /// slots.
        /// </summary>
        private void UpdateGlMeshes() {
            List<GlMesh> meshes = new List<GlMesh>();
            for (int i = 0; i < Model.Groups.Count; i++) {
                var group = Model.Groups[i];
                var mesh = new GlMesh();

                var vetices = new float[group.Faces.Count * 9];
                var textureCoords = new float[group.Faces.Count * 6];

                Parallel.For(0, group.Faces.Count, (j) => {
                    var face = group.Faces[j];
                    if (face[0].Index.HasValue && face[1].Index.HasValue && face[2].Index.HasValue) {
                        var index0 = face[0].Index.Value;
                        var index1 = face[1].Index.Value;
                        var index2 = face[2].Index.Value;
                        var p0 = Model.Vertices[index0];
                        var p1 = Model.Vertices[index1];
                        var p2 = Model.Vertices[index2];

                        vetices[j * 9] = p0.X; vetices[j * 9 + 1] = p0.Y; vetices[j * 9 + 2] = p0.Z;
                        vetices[j * 9 + 3] = p1.X; vetices[j * 9 + 4] = p1.Y; vetices[j * 9 + 5] = p1.Z;
                        vetices[j * 9 + 6] = p2.X; vetices[j * 9 + 7] = p2.Y; vetices[j * 9 + 8] = p2.Z;
                    }
                    if (face[0].TextureCoordIndex.HasValue && face[1].TextureCoordIndex.HasValue && face[2].TextureCoordIndex.HasValue) {
                        var index0 = face[0].TextureCoordIndex.Value;
                        var index1 = face[1].TextureCoordIndex.Value;
                        var index2 = face[2].TextureCoordIndex.Value;
                        var p0 = Model.TextureCoords[index0];
                        var p1 = Model.TextureCoords[index1];
                        var p2 = Model.TextureCoords[index2];
                        textureCoords[j * 6] = p0.X; textureCoords[j * 6 + 1] = -p0.Y;
                        textureCoords[j * 6 + 2] = p1.X; textureCoords[j * 6 + 3] = -p1.Y;
                        textureCoords[j * 6 + 4] = p2.X; textureCoords[j * 6 + 5] = -p2.Y;
                    }
                });
                mesh.Verts = vetices;
                mesh.TextureCoords = textureCoords;

                mesh.Colors = new float[group.Faces.Count * 3 * 4];
                mesh.Colors.Fill(0);

                meshes.Add(mesh);
            }
            // The meshes list is replaced in one reference assignment; Render and DrawTexture copy
            // the reference to a local before looping, so each frame sees one whole set.
            this.meshes = meshes;
            // Selection indices refer to faces of the old meshes, so they are cleared whenever the
            // meshes are rebuilt.
            selectedFaces = new List<HashSet<int>>();
            for (int i = 0; i < Model.Groups.Count; i++)
                selectedFaces.Add(new HashSet<int>());
            OnPropertyChanged(nameof(CanDeleteExecute));
            OnPropertyChanged(nameof(CanRedoExecute));
            OnPropertyChanged(nameof(CanUndoExecute));

            GLView.Display();
        }

        protected override void OnSizeAllocated(double width, double height) {
            // Keeps the camera's aspect ratio equal to the layout's width over height.
            Camera.AspectRatio = (float)(width / height);
            base.OnSizeAllocated(width, height);
        }

        #region Model Information
        /// <summary>
        /// Largest side of the bounding box; a box of 4 × 10 × 2 gives 10.
        /// </summary>
        public float R {
            get {
                var x = maxX - minX;
                var y = maxY - minY;
                var z = maxZ - minZ;
                float max = x;
                if (y > max) max = y;
                if (z > max) max = z;
                return max;
            }
        }

        /// <summary>
        /// The model's placement in the AR session's world, read fresh on every use.
        /// </summary>
        Matrix arMatrix => arScene.augmentedReality.GetWorld();

        Matrix worldMatrix = Matrix.Identity * Matrix.CreateRotationY((float)Math.PI);
        /// <summary>
        /// Starts as identity and is only multiplied by pinch ratios in the AR touch branch, so AR
        /// scaling builds up across gestures.
        /// </summary>
        Matrix arScaleMatrix = Matrix.Identity;

        /// <summary>
        /// In AR mode the model is moved down by maxY, so its highest point sits at height zero,
        /// then scaled by 0.1, then given the normal world transform, the accumulated pinch scale,
        /// and finally the AR placement. The product is applied left to right, matching the World ×
        /// View × Projection order used in Render.
        /// </summary>
        public Matrix WorldMatrix {
            get {
                if (ARMode)
                    return Matrix.CreateTranslation(0, -maxY, 0) * Matrix.CreateScale(0.1f) * worldMatrix * arScaleMatrix * arMatrix;
                else
                    return worldMatrix;
            }
        }

        /// <summary>
        /// In AR mode the view comes from the AR session's tracked device pose instead of the
        /// roaming camera.
        /// </summary>
        public Matrix ViewMatrix {
            get {
                if (ARMode)
                    return arScene.augmentedReality.GetView();
                else
                    return Camera.ViewMatrix;
            }
        }

        /// <summary>
        /// Likewise the AR session supplies the projection, so picking and rendering stay
        /// consistent with the camera feed.
        /// </summary>
        public Matrix ProjectionMatrix {
            get {
                if (ARMode)
                    return arScene.augmentedReality.GetProjection();
                else
                    return Camera.ProjectionMatrix;
            }
        }

        #endregion

        #region GL 支持

        /// <summary>
        /// On Android, GL setup is done lazily on the first display. On iOS, a frame is drawn only
        /// when no GL error is pending and setup is complete; otherwise InitGl runs again. Other
        /// platforms draw nothing.
        /// </summary>
        private void OnDisplay(Rectangle obj) {
            if (DeviceInfo.Platform == DevicePlatform.Android) {
                if (!init_gl_done) {      // android 只能这样，在display事件中初始化gl
                    InitGl();
                }
                Render();
            }
            else if (DeviceInfo.Platform == DevicePlatform.iOS) {
                if (GL.GetErrorCode() == ErrorCode.NoError && init_gl_done)      // iOS什么时候都可以
                    Render();
                else
                    InitGl();
            }
        }

        /// <summary>
        /// init_gl_done gates rendering; initing stops InitGl from re-entering while a setup is
        /// already under way.
        /// </summary>
        private bool init_gl_done = false;

        private int mProgramHandle;
        private int mTextureCoordinatesHandle;

        private int mPositionHandle;

        private int mColorHandle;
        private int mMVPMatrixHandle;

        /// <summary>
        /// One texture name per model group, in the same order as meshes; Render pairs meshes[i]
        /// with texture_handles[i].
        /// </summary>
        int[] texture_handles;

        /// <summary>
        /// Off-screen target for RenderToImage; SetFrameBufferSize recreates its colour texture and
        /// depth buffer for each export size.
        /// </summary>
        int frameBuffer;
        int depthRenderbuffer;

        int targetTexture;

        /// <summary>
        /// Every group texture is rescaled to 4096 × 4096 RGBA before upload, so each one passes
        /// 4096 × 4096 × 4 = 67,108,864 bytes to GL.
        /// </summary>
        const int textureWidth = 4096;
        const int textureHeight = 4096;

        private bool initing = false;

        List<GlMesh> meshes = new List<GlMesh>();
        private bool arMode;
        /// <summary>
        /// The handler that DrawLines attached to AfterDrawModel, kept so that the next call can
        /// detach it before adding a new one.
        /// </summary>
        private EventHandler drawLineDelegate;

        /// <summary>
        /// Actions that need the GL context, queued from any thread under a lock and run, then
        /// cleared, at the start of the next Render.
        /// </summary>
        private List<Action> GLTaskList = new List<Action>();

        /// <summary>
        /// The draw framebuffer that was bound when InitGl ran; Render binds it again each frame
        /// because an export may have left the off-screen framebuffer bound.
        /// </summary>
        private int windowFrameBuffer;

        /// <summary>
        /// Clears the surface before the re-entry guard, so even a repeated call leaves a cleared
        /// frame. It then creates the AR scene, compiles and links the shader program, enables
        /// depth testing and uploads the group textures. The AR scene is created here, so AR cannot
        /// start before the first display.
        /// </summary>
        private void InitGl() {
            GL.ClearColor(0.39215686F, 0.584313738F, 0.9294118F, 1.0f);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit | ClearBufferMask.StencilBufferBit);

            if (initing) return;
            initing = true;

            arScene = new ARScene();

            SizeChanged += OnSizeChanged;

            const string vertexShaderCode =
        @"
            uniform mat4 uMVPMatrix;
            attribute vec2 vTextureCoordinates;
            attribute vec4 vPosition;
            attribute vec4 vColor; 
            varying vec2 varyingTextureCoordinates;
            varying vec4 color;

            void main()   
            {
                varyingTextureCoordinates = vTextureCoordinates;
                color = vColor;
                gl_Position = uMVPMatrix * vPosition;
            }";

            // The fragment shader draws the vertex colour whenever it is not all zero and samples
            // the texture otherwise; this is how zeroed colour arrays show textures and
            // ShowSelection's red marks cover them.
            string fragmentShaderCode =
        @"

            varying mediump vec2 varyingTextureCoordinates;
            uniform sampler2D texture_sampler;
            varying mediump vec4 color;
            mediump vec4 blank = vec4(0.0, 0.0, 0.0, 0.0);

            void main (void)
            {
                if(color != blank)
                {
                    gl_FragColor = color;
                }
                else
                {
                    gl_FragColor = texture2D(texture_sampler, varyingTextureCoordinates);
                }
            }";

            int vertexShader = LoadShader(ShaderType.VertexShader, vertexShaderCode);
            int fragmentShader = LoadShader(ShaderType.FragmentShader, fragmentShaderCode);

            // The window's framebuffer is captured before the off-screen one is created.
            GL.GetInteger(GetPName.DrawFramebufferBindingExt, out windowFrameBuffer);
            GL.GenFramebuffers(1, out frameBuffer);

            mProgramHandle = GL.CreateProgram();
            if (mProgramHandle == 0) {
                throw new InvalidOperationException("Unable to create program");
            }

            GL.AttachShader(mProgramHandle, vertexShader);
            GL.AttachShader(mProgramHandle, fragmentShader);

            // Attribute bindings take effect at link time, so this must come before LinkProgram.
            GL.BindAttribLocation(mProgramHandle, 0, "vPosition");

            GL.LinkProgram(mProgramHandle);

            GL.UseProgram(mProgramHandle);
            GL.Enable(EnableCap.DepthTest);
            LoadTextures();

            init_gl_done = true;
            initing = false;
        }

        /// <summary>
        /// Detaches and deletes the previous colour texture and depth buffer. It then attaches a
        /// new RGBA texture filled with zero bytes and a 16-bit depth renderbuffer of the requested
        /// size. A 1920 × 1080 export allocates 8,294,400 zero bytes for the texture.
        /// </summary>
        private void SetFrameBufferSize(int pixelWidth, int pixelHeight) {
            GL.BindFramebuffer(FramebufferTarget.FramebufferExt, frameBuffer);

            GL.DeleteTextures(1, ref targetTexture);
            GL.DeleteBuffers(1, ref depthRenderbuffer);
            GL.FramebufferTexture2D(FramebufferTarget.FramebufferExt, FramebufferSlot.ColorAttachment0Ext, TextureTarget.Texture2D, 0, 0);
            GL.FramebufferRenderbuffer(FramebufferTarget.FramebufferExt, FramebufferSlot.DepthAttachmentExt, RenderbufferTarget.RenderbufferExt, 0);

            GL.GenTextures(1, out targetTexture);
            GL.BindTexture(TextureTarget.Texture2D, targetTexture);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Nearest);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapS, (int)TextureWrapMode.ClampToEdge);
            GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureWrapT, (int)TextureWrapMode.ClampToEdge);
            GL.TexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.Rgba, pixelWidth, pixelHeight, 0,
                PixelFormat.Rgba,
                PixelType.UnsignedByte, new byte[pixelWidth * pixelHeight * 4]);
            GL.FramebufferTexture2D(FramebufferTarget.FramebufferExt, FramebufferSlot.ColorAttachment0Ext, TextureTarget.Texture2D, targetTexture, 0);

            GL.GenRenderbuffers(1, out depthRenderbuffer);
            GL.BindRenderbuffer(RenderbufferTarget.RenderbufferExt, depthRenderbuffer);
            GL.RenderbufferStorage(RenderbufferTarget.RenderbufferExt, RenderbufferInternalFormat.DepthComponent16, pixelWidth, pixelHeight);
            GL.FramebufferRenderbuffer(FramebufferTarget.FramebufferExt, FramebufferSlot.DepthAttachmentExt, RenderbufferTarget.RenderbufferExt, depthRenderbuffer);
        }

        private void OnSizeChanged(object sender, EventArgs e) {
            // Passes the layout size to the AR session; both nulls are tolerated because the AR
            // scene exists only after InitGl.
            arScene?.augmentedReality?.SetDisplayGeometry((int)Width, (int)Height);
        }

        #region AR

        /// <summary>
        /// Reads true only when the flag is set and the AR session exists. Turning it on does not
        /// set the flag here: TryInitAR is async and sets the flag itself once permission is
        /// granted and initialisation succeeds. Turning it off pauses AR and clears the flag at
        /// once. The matrix properties are announced because all three switch their source.
        /// </summary>
        public bool ARMode {
            get => arMode && arScene.augmentedReality != null;
            set {
                if (arMode == value) return;
                if (value)
                    TryInitAR();
                else
                    PauseAR();
                if (!value)
                    arMode = value;
                OnPropertyChanged(nameof(WorldMatrix));
                OnPropertyChanged(nameof(ViewMatrix));
                OnPropertyChanged(nameof(ProjectionMatrix));
                OnPropertyChanged();
            }
        }

        public async void TryInitAR() {
            // Asks for camera permission through the helper with the text key UseAR. If the AR
            // scene has not been created by InitGl yet, it returns without any message.
            var status = await Utils.Permission.CheckAndRequestLocationPermission<Permissions.Camera>("UseAR".Translate());
            if (status == PermissionStatus.Granted) {
                if (arScene == null) return;
                try {
                    arScene.Init((int)Width, (int)Height);
                }
                catch (TargetInvocationException e) {
                    DependencyService.Get<IToast>().Show(e.InnerException.Message, true);
                    return;
                }
                ResumeAR();
                arMode = true;
                // Raised here because the ARMode setter returns before the async work finishes.
                OnPropertyChanged(nameof(ARMode));
            }
            else
                DependencyService.Get<IToast>().Show("LackOfPermissionAugmented".Translate(), true);
        }

        public void PauseAR() {
            arScene?.augmentedReality.Pause();
            // Without the render loop, frames are drawn again only when Display is called
            // explicitly.
            GLView.HasRenderLoop = false;
        }

        public void ResumeAR() {
            arScene?.augmentedReality.Resume();
            // AR needs continuous frames to follow the camera feed, so the render loop is turned
            // on.
            GLView.HasRenderLoop = true;
        }

        #endregion

        /// <summary>
        /// Hides the GL view and pauses AR only when it is active; Resume undoes both.
        /// </summary>
        public void Pause() {
            if (Content is OpenGLView glView)
                glView.IsVisible = false;
            if (ARMode) PauseAR();
        }

        public void Resume() {
            if (Content is OpenGLView glView)
                glView.IsVisible = true;
            if (ARMode) ResumeAR();
        }

        /// <summary>
        /// Creates and compiles one shader. If compilation fails, it throws with the compiler's
        /// info log when there is one, and otherwise deletes the shader and throws a generic
        /// message.
        /// </summary>
        public int LoadShader(ShaderType type, string shader_source) {
            int shader = GL.CreateShader(type);
            if (shader == 0) {
                throw new InvalidOperationException("Unable to create shader");
            }
            GL.ShaderSource(shader, 1, new string[] { shader_source }, (int[])null);
            GL.CompileShader(shader);

            int compileStatus;

            GL.GetShader(shader, ShaderParameter.CompileStatus, out compileStatus);

            if (compileStatus == 0) {
                int length;
                GL.GetShader(shader, ShaderParameter.InfoLogLength, out length);
                if (length > 0) {
                    StringBuilder sb = new StringBuilder(length);
                    GL.GetShaderInfoLog(shader, length, out length, sb);
                    throw new InvalidOperationException($"GL2 : Couldn't compile shader: {sb.ToString()}");
                }
                GL.DeleteShader(shader);
                throw new InvalidOperationException("Unable to compile shader of type : " + type.ToString());
            }

            return shader;
        }

        /// <summary>
        /// Loads one texture per model group from its ImageTexture name. Without a model it only
        /// runs the forced garbage collection, which is there to reclaim the large decoded bitmaps.
        /// </summary>
        public void LoadTextures() {
            if (Model != null) {
                var filenames = from g in Model.Groups select g.ImageTexture;
                texture_handles = LoadTextures(filenames.ToArray());
            }
            GC.Collect();
        }

        /// <summary>
        /// Generates all texture names first, so each group gets a name even when its file name is
        /// empty or whitespace. Such a texture has filters set but no image data. Files are
        /// resolved against the model's directory, decoded with SkiaSharp and scaled to the fixed
        /// texture size before upload.
        /// </summary>
        private int[] LoadTextures(params String[] filenames) {
            int[] ints = new int[filenames.Length];
            GL.GenTextures(ints.Length, ints);
            for (int i = 0; i < filenames.Length; i++) {
                var filename = filenames[i];
                GL.BindTexture(TextureTarget.Texture2D, ints[i]);
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMinFilter, (int)TextureMinFilter.Linear);
                GL.TexParameter(TextureTarget.Texture2D, TextureParameterName.TextureMagFilter, (int)TextureMagFilter.Nearest);
                if (!string.IsNullOrWhiteSpace(filename)) {
                    var stream = new System.IO.FileStream(System.IO.Path.Join(Model.Directory, filename), System.IO.FileMode.Open);
                    var bitmap = SkiaSharp.SKBitmap.Decode(stream);
                    var bmp = SkiaTools.ScaleBitmap(bitmap, textureWidth, textureHeight);
                    var bytes = bmp.Bytes;
                    GL.TexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.Rgba, textureWidth, textureHeight, 0,
                        PixelFormat.Rgba,
                        PixelType.UnsignedByte, bytes);
                    stream.Dispose();
                    bitmap.Dispose();
                    bmp.Dispose();
                    GL.BindTexture(TextureTarget.Texture2D, 0);
                }
            }
            return ints;
        }

        /// <summary>
        /// Raised at the end of Render after the meshes are drawn; DrawTexture does not raise it,
        /// so exported images contain no overlay lines.
        /// </summary>
        private event EventHandler AfterDrawModel;

        /// <summary>
        /// Queued GL tasks run first, while the context is current. The viewport is in pixels,
        /// layout size times density: 400 × 300 at density 2.75 gives 1100 × 825. The AR background
        /// and point cloud are drawn before the model, and the program is selected again afterwards
        /// in case they switched programs. GL.Finish waits until the frame's commands have
        /// completed.
        /// </summary>
        private void Render() {
            lock (GLTaskList) {
                GLTaskList.ForEach(action => action?.Invoke());
                GLTaskList.Clear();
            }
            GL.Viewport(0, 0, (int)(Width * DeviceDisplay.MainDisplayInfo.Density),
                (int)(Height * DeviceDisplay.MainDisplayInfo.Density));
            GL.BindFramebuffer(FramebufferTarget.FramebufferExt, windowFrameBuffer);

            GL.UseProgram(mProgramHandle);
            GL.ClearColor(0.39215686F, 0.584313738F, 0.9294118F, 1.0f);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit | ClearBufferMask.StencilBufferBit);
            GL.BindTexture(TextureTarget.Texture2D, 0);
            if (ARMode) {
                arScene.augmentedReality.Update();
                arScene.RenderBackground();
                arScene.RenderPointCloud();
            }

            GL.UseProgram(mProgramHandle);
            var matrix = (WorldMatrix * ViewMatrix * ProjectionMatrix).ToArray();
            GL.ActiveTexture(TextureUnit.Texture0);
            mMVPMatrixHandle = GL.GetUniformLocation(mProgramHandle, "uMVPMatrix");
            GL.UniformMatrix4(mMVPMatrixHandle, 1, false, matrix);

            var glMeshes = meshes;
            for (int i = 0; i < glMeshes.Count; i++) {
                DrawMesh(glMeshes[i], texture_handles[i]);
            }
            AfterDrawModel?.Invoke(this, EventArgs.Empty);
            GL.Finish();
        }

        /// <summary>
        /// lines holds x, y, z triples, and each pair of vertices forms one segment. Each vertex
        /// gets opaque white, so 12 floats give 4 vertices, 2 segments and 16 colour floats. A call
        /// replaces any earlier line set. The matrix omits WorldMatrix, so the coordinates are
        /// taken in the space after the model's world transform.
        /// </summary>
        public void DrawLines(float[] lines) {
            var colors = Enumerable.Range(0, lines.Length / 3).SelectMany(i => new[] { 1f, 1, 1, 1 }).ToArray();
            AfterDrawModel -= drawLineDelegate;
            drawLineDelegate = (object e, EventArgs sender) => {
                mMVPMatrixHandle = GL.GetUniformLocation(mProgramHandle, "uMVPMatrix");
                mPositionHandle = GL.GetAttribLocation(mProgramHandle, "vPosition");
                mColorHandle = GL.GetAttribLocation(mProgramHandle, "vColor");

                var matrix = (ViewMatrix * ProjectionMatrix).ToArray();
                GL.UniformMatrix4(mMVPMatrixHandle, 1, false, matrix);

                GL.EnableVertexAttribArray(mColorHandle);
                GL.VertexAttribPointer(mColorHandle, 4, VertexAttribPointerType.Float, false, 0, colors);

                GL.EnableVertexAttribArray(mPositionHandle);
                GL.VertexAttribPointer(mPositionHandle, 3, VertexAttribPointerType.Float, false, 0, lines);

                GL.DrawArrays(BeginMode.Lines, 0, lines.Length / 3);
            };
            AfterDrawModel += drawLineDelegate;
        }

        /// <summary>
        /// Renders one frame into the off-screen framebuffer at the export size, with the camera's
        /// aspect ratio set temporarily to the export ratio. The extra Y flip makes the bottom-up
        /// rows from ReadPixels come out top-first for the bitmap. Afterwards the aspect ratio is
        /// restored from the layout size; density cancels in that ratio.
        /// </summary>
        private void DrawTexture(int pixelWidth, int pixelHeight) {
            GL.UseProgram(mProgramHandle);
            GL.BindFramebuffer(FramebufferTarget.FramebufferExt, frameBuffer);
            GL.Viewport(0, 0, pixelWidth, pixelHeight);

            Camera.AspectRatio = (float)pixelWidth / pixelHeight;

            GL.ClearColor(0.39215686F, 0.584313738F, 0.9294118F, 1.0f);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit | ClearBufferMask.StencilBufferBit);

            GL.BindTexture(TextureTarget.Texture2D, 0);
            if (ARMode) {
                arScene.augmentedReality.Update();
                arScene.RenderBackground();
                arScene.RenderPointCloud();
            }

            var matrix = (WorldMatrix * ViewMatrix * ProjectionMatrix * Matrix.CreateScale(1, -1, 1)).ToArray();

            GL.ActiveTexture(TextureUnit.Texture0);
            mMVPMatrixHandle = GL.GetUniformLocation(mProgramHandle, "uMVPMatrix");
            GL.UniformMatrix4(mMVPMatrixHandle, 1, false, matrix);

            var glMeshes = meshes;
            for (int i = 0; i < glMeshes.Count; i++) {
                DrawMesh(glMeshes[i], texture_handles[i]);
            }

            Camera.AspectRatio = (float)(Width * DeviceDisplay.MainDisplayInfo.Density /
(Height * DeviceDisplay.MainDisplayInfo.Density));
        }

        /// <summary>
        /// Queues the export to run inside the next Render on the GL thread; on Android that waits
        /// for the next Display call. Pixels are read as RGBA into a pinned array. The SKBitmap
        /// uses that array directly and frees the pin through its release callback. The encoded
        /// stream then overwrites the file at path.
        /// </summary>
        public void RenderToImage(int pixelWidth, int pixelHeight, string path) {
            lock (GLTaskList) {
                GLTaskList.Add(() => {
                    SetFrameBufferSize(pixelWidth, pixelHeight);
                    DrawTexture(pixelWidth, pixelHeight);
                    var pixels = new byte[pixelWidth * pixelHeight * 4];
                    GL.ReadPixels(0, 0, pixelWidth, pixelHeight, PixelFormat.Rgba, PixelType.UnsignedByte, pixels);

                    var bitmap = new SkiaSharp.SKBitmap();
                    var memory = System.Runtime.InteropServices.GCHandle.Alloc(pixels, System.Runtime.InteropServices.GCHandleType.Pinned);
                    var info = new SkiaSharp.SKImageInfo(pixelWidth, pixelHeight, SkiaSharp.SKColorType.Rgba8888);
                    bitmap.InstallPixels(info, memory.AddrOfPinnedObject(), info.RowBytes, (addr, context) => memory.Free());
                    var stream = bitmap.GetStream(100);
                    var file = new System.IO.FileStream(path, System.IO.FileMode.Create);
                    stream.CopyTo(file);
                    file.Dispose();
                    stream.Dispose();
                    bitmap.Dispose();
                });
            }
        }

        /// <summary>
        /// Attribute locations are looked up on each draw, and the arrays are passed straight from
        /// client memory without buffer objects. Texture coordinates are enabled only when present.
        /// The colour array must hold 4 floats per vertex to match. 900 position floats give 300
        /// vertices, i.e. 100 triangles.
        /// </summary>
        private void DrawMesh(GlMesh mesh, int textureHandle) {
            GL.BindTexture(TextureTarget.Texture2D, textureHandle);
            mPositionHandle = GL.GetAttribLocation(mProgramHandle, "vPosition");
            mColorHandle = GL.GetAttribLocation(mProgramHandle, "vColor");
            mTextureCoordinatesHandle = GL.GetAttribLocation(mProgramHandle, "vTextureCoordinates");

            if (mesh.TextureCoords?.Length > 0) {
                GL.EnableVertexAttribArray(mTextureCoordinatesHandle);
                GL.VertexAttribPointer(mTextureCoordinatesHandle, 2, VertexAttribPointerType.Float, false, 0, mesh.TextureCoords);
            }

            GL.EnableVertexAttribArray(mColorHandle);
            GL.VertexAttribPointer(mColorHandle, 4, VertexAttribPointerType.Float, false, 0, mesh.Colors);

            GL.EnableVertexAttribArray(mPositionHandle);
            GL.VertexAttribPointer(mPositionHandle, 3, VertexAttribPointerType.Float, false, 0, mesh.Verts);

            GL.DrawArrays(BeginMode.Triangles, 0, mesh.Verts.Length / 3);
        }

        #endregion
    }
}
