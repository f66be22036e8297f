/*
 * Enumerates sharing purposes, an invite or a model; Invite is the default.
 */
namespace DradaTix.Models
{
    public enum ShareCategory
    {
        Invite,
        ShareModel
    }
}
