/*
 * Helpers over a DevExpress TreeList that tolerate null: they return the focused node, the
 * data-source record bound to a node, and whether a node is a leaf, giving null or false when
 * passed null.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace MasterShock.MSSupport
{
    public class MSTreeSupport
    {
        public MSTreeSupport()
        {
        }

        // Nodo selezionato dell'albero
        public TreeListNode GetSelNode(TreeList cTree)
        {
            if (cTree == null) return null;
            return cTree.FocusedNode;
        }

        // Oggetto associato al nodo
        public object GetObjSelNode(TreeListNode cNode, TreeList cTree)
        {
            if (cNode == null || cTree == null) return null;
            return cTree.GetDataRecordByNode(cNode);
        }

        // Vero se il nodo e' una foglia
        public bool ValidateLastNode(TreeListNode cNode)
        {
            if (cNode == null) return false;
            return !cNode.HasChildren;
        }
    }
}
