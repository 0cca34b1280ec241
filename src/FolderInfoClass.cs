namespace TorviLin
{
    /// <summary>A folder of the tree: the node's text and the folder's path in the store.</summary>
    public class FolderInfoClass
    {
        public string FolderName { get; set; }
        public string Parent { get; set; }
    }
}
