/*
 * Builds a TreeView from a self-referencing DataTable: assigning Datasource clears the tree and
 * rebuilds it at once, taking rows whose DataFieldParentID is null as roots and finding each row's
 * children through a DataRelation from the DataFieldID column to the DataFieldParentID column.
 * Every node is also kept in a Hashtable keyed by its ID text, which the indexer, ContainsKey and
 * Items read. DataTextField, DataFieldID and DataFieldParentID must be set before Datasource,
 * because the setter loads immediately.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;

namespace NORLELIO.GPLX.Controls
{
	/// <summary>
	/// Summary description for SRTreeView.
	/// </summary>
	public class SRTreeView : TreeView
	{
		#region Properties
		private object _Datasource;
		/// <summary>
		/// Returns null for a key that was not loaded, since the Hashtable lookup yields null and
		/// the cast passes it through.
		/// </summary>
		public virtual TreeNode this[ string key ]
		{
			get {return (TreeNode)lNode[key];}
		}

		public bool ContainsKey( string key )
		{
			return lNode.ContainsKey(key);
		}
		private System.String mDataTextField;
		public System.String DataTextField
		{
			get { return this.mDataTextField;}
			set { this.mDataTextField = value;}
		}



		private System.String mDataFieldID;
		public System.String DataFieldID
		{
			get { return this.mDataFieldID;}
			set { this.mDataFieldID = value;}
		}



		private System.String mDataFieldParentID;
		public System.String DataFieldParentID
		{
			get { return this.mDataFieldParentID;}
			set { this.mDataFieldParentID = value;}
		}



		public object Datasource
		{
			set 
			{
				this._Datasource = value;
                LoadTreeView(this._Datasource);
			}
			get
			{
				return this._Datasource;
			}
		}

		/// <summary>
		/// Enumerates the lookup table's nodes in Hashtable order, not in tree order, and includes
		/// nodes at every depth.
		/// </summary>
		public ICollection Items 
		{
			get { return lNode.Values; }
		}
		#endregion
		private void LoadTreeView(object oDS)
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(delegate { this.Nodes.Clear(); }));
			}
			else
			{
				this.Nodes.Clear();
			}
			// Only the node clear is marshalled through Invoke; the DataSet and the lookup table
			// are cleared on the calling thread.
			this.dts.Relations.Clear();
			this.dts.Tables.Clear();
			this.lNode.Clear();
			//-------------------------------------
			if (oDS == null) return;
			// Only an object whose exact type is DataTable is loaded; a subclass or any other
			// object leaves the tree empty.
			if(oDS.GetType() == typeof(DataTable))
			{
				this.dts.Tables.Add((DataTable)oDS);
				// Constraint checking is turned off before the relation is added, so the key
				// constraints that the relation creates are not checked against the rows.
				this.dts.EnforceConstraints = false;
				if(!this.dts.Relations.Contains("SelfRefenceRelation"))
				{
					this.dts.Relations.Add("SelfRefenceRelation",((DataTable)oDS).Columns[DataFieldID],((DataTable)oDS).Columns[DataFieldParentID]);
				}
				foreach(DataRow dr in ((DataTable)oDS).Rows)
				{
					// Only rows with a null parent ID start a branch; every other row is reached
					// only as a descendant of such a root.
					if(dr.IsNull(DataFieldParentID))
					{
                        TreeNode newTN = new TreeNode();
                        newTN.Text = dr[this.DataTextField].ToString();
                        newTN.Name = dr[this.DataFieldID].ToString();
                        newTN.Tag = dr;
                        this.AddTreeNode(newTN);
                        // Two rows with the same ID text make Hashtable.Add throw, which stops the
                        // load partway through.
                        lNode.Add(newTN.Name, newTN);
                        RecursivelyLoadTree(dr, ref newTN);
					}
				}
            }
		}
        private void RecursivelyLoadTree(DataRow oDataRow,ref TreeNode oNode)
        {
            // Relations[0] is the self relation, because LoadTreeView clears the DataSet and then
            // adds only that one.
            DataRelation dRelation = dts.Relations[0];
            foreach (DataRow dr in oDataRow.GetChildRows(dRelation))
            {
                TreeNode newTNChild = new TreeNode();
                newTNChild.Text = dr[this.DataTextField].ToString();
                newTNChild.Name = dr[this.DataFieldID].ToString();
                newTNChild.Tag = dr;
                // The parent and the child are packed into one array because the marshalling
                // delegate takes a single object.
                this.AddTreeNodeToNode(new object[] { oNode, newTNChild });
                lNode.Add(newTNChild.Name, newTNChild);
                RecursivelyLoadTree(dr, ref newTNChild);
            }
        }
        #region "Thread Safe"
        delegate void ThreadSafeMethodCallDelegateNodeAddNode(object message);
        delegate void ThreadSafeMethodCallDelegateTreeAddNode(TreeNode message);
        private void AddTreeNode(object message)
        {
            if (InvokeRequired)
            {
                ThreadSafeMethodCallDelegateTreeAddNode d = new ThreadSafeMethodCallDelegateTreeAddNode(AddTreeNode);
                // Calls itself again on the control's thread, where InvokeRequired is false and
                // the add runs directly.
                Invoke(d, new object[] { message });
            }
            else
            {
                this.Nodes.Add((TreeNode)message);
            }
        }
        private void AddTreeNodeToNode(object message)
        {
            if (InvokeRequired)
            {
                ThreadSafeMethodCallDelegateNodeAddNode d = new ThreadSafeMethodCallDelegateNodeAddNode(AddTreeNodeToNode);
                Invoke(d, new object[] { message });
            }
            else
            {
                object[] nodes = (object[])message;
                ((TreeNode)nodes[0]).Nodes.Add(((TreeNode)nodes[1]));
            }
        }
        #endregion

        Hashtable lNode = new Hashtable();
		DataSet dts = new DataSet("MyDataset");
        public SRTreeView()
        {
        }
	}
}
