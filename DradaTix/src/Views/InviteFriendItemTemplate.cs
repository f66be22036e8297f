namespace DradaTix.Views
{
    /// <summary>
    /// Friend row template of the code-built InviteFriendsPage: each row is the page's
    /// FriendItemTemplate; parentValues holds the views the row sits in.
    /// </summary>
    internal class InviteFriendItemTemplate
    {
        public object[] parentValues;
        public InviteFriendsPage root;

        public object LoadDataTemplate() => root.FriendItemTemplate.CreateContent();
    }
}
