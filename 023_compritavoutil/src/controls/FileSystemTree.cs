using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.IO;

namespace com.pritavo.util.controls
{
	public class FileSystemTree
	{
        /// <summary>
        /// Adds one child per subdirectory, then one per file when includeFiles is set. Each node's
        /// value is the full path, so it can be passed back as directoryValue when a
        /// PopulateOnDemand node expands.
        /// </summary>
        public static void PopulateWebTreeNodes(string directoryValue, TreeNode parentNode, bool includeFiles)
        {
          // First clear the nodes.
          parentNode.ChildNodes.Clear();
          try
          {
            DirectoryInfo parentDir;
            TreeNode childNode;
            FileInfo fileInf;

            parentDir = new DirectoryInfo(directoryValue);
            // Get subdirectories. 
            DirectoryInfo[] childDirs = parentDir.GetDirectories();

            // Iterate through each subdirectory.
            for (int i =0; i < childDirs.Length; i++)
            {
              childNode = new TreeNode(childDirs[i].Name, childDirs[i].FullName);
              // A node is marked expandable only when it has something to show. This costs an
              // extra listing per child.
              try
              {
                if (childDirs[i].GetDirectories().Length > 0 || (includeFiles && childDirs[i].GetFiles().Length > 0))
                {
                  childNode.PopulateOnDemand = true;
                }
              }
              catch (UnauthorizedAccessException)
              {
                // The child cannot be listed, so it is left without an expander.
              }

              // Add the new node.
              parentNode.ChildNodes.Add(childNode);
            }

            if (includeFiles)
            {
              // Get files inside the directory.
              FileInfo[] files = parentDir.GetFiles();

              // Iterate through each file information.
              for (int i = 0; i < files.Length; i++)
              {
                fileInf = files[i];

                // Add the new node.
                parentNode.ChildNodes.Add(new TreeNode(fileInf.Name, fileInf.FullName));
              }
            }
          }
          catch (UnauthorizedAccessException)
          {
            // Display the Node showing Access Denied.
            parentNode.ChildNodes.Add(new TreeNode("Access denied"));
          }
        }
	}
}
