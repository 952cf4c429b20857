// Stand-in for ExpTreeLib, the outside folder-tree control (ExpTree, CShItem) that the program's
// folder browsers use. It holds only the members the program calls: a TreeView over this
// machine's folders, a node's subfolders read when the node opens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ExpTreeLib
{
	/// <summary>A folder shown in the tree.</summary>
	public class CShItem
	{
		private readonly string path;

		internal CShItem(string path)
		{
			this.path = path;
		}

		/// <summary>The folder's full path.</summary>
		public string Path
		{
			get { return path; }
		}
	}

	/// <summary>A tree of folders; selecting one raises ExpTreeNodeSelected.</summary>
	public class ExpTree : UserControl
	{
		/// <summary>Desktop: the user's home folder, which also holds the file system's root
		/// (as a desktop holds the computer's drives). WINDOWS: the file system's root.</summary>
		public enum StartDir { Desktop, WINDOWS }

		public delegate void ExpTreeNodeSelectedEventHandler(string SelPath, CShItem Item);

		/// <summary>Raised when a folder is selected, by the user or by ExpandANode.</summary>
		public event ExpTreeNodeSelectedEventHandler ExpTreeNodeSelected;

		private readonly TreeView tree = new TreeView();
		private StartDir startDir;
		private CShItem selectedItem;
		private static readonly char sep = System.IO.Path.DirectorySeparatorChar;
		private static readonly StringComparison cmp = sep == '\\' ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;

		public ExpTree()
		{
			tree.Dock = DockStyle.Fill;
			tree.HideSelection = false;
			tree.BeforeExpand += delegate(object s, TreeViewCancelEventArgs e) { LoadNode(e.Node); };
			tree.AfterSelect += delegate(object s, TreeViewEventArgs e) { SelectNode(e.Node); };
			// A folder selected before the tree is on screen is scrolled into view when it shows.
			tree.HandleCreated += delegate { tree.BeginInvoke((MethodInvoker)delegate { if (tree.SelectedNode != null) tree.SelectedNode.EnsureVisible(); }); };
			Controls.Add(tree);
			StartUpDirectory = StartDir.Desktop;
		}

		public bool ShowRootLines
		{
			get { return tree.ShowRootLines; }
			set { tree.ShowRootLines = value; }
		}

		/// <summary>Setting it rebuilds the tree from that folder, with nothing selected.</summary>
		public StartDir StartUpDirectory
		{
			get { return startDir; }
			set
			{
				startDir = value;
				string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
				selectedItem = null;
				tree.Nodes.Clear();
				TreeNode root = NewNode(value == StartDir.Desktop ? home : System.IO.Path.GetPathRoot(home));
				tree.Nodes.Add(root);
				LoadNode(root);
				root.Expand();
			}
		}

		/// <summary>The selected folder; null until one is selected.</summary>
		public CShItem SelectedItem
		{
			get { return selectedItem; }
		}

		public CShItem RootItem
		{
			get { return (CShItem)tree.Nodes[0].Tag; }
		}

		/// <summary>Opens the tree down to the folder (either separator) and selects it;
		/// throws DirectoryNotFoundException when the tree does not reach it.</summary>
		public void ExpandANode(string path)
		{
			string target = System.IO.Path.GetFullPath(path.Replace('\\', sep));
			if (target.Length > System.IO.Path.GetPathRoot(target).Length)
				target = target.TrimEnd(sep);
			TreeNode node = tree.Nodes[0];
			while (!string.Equals(Item(node).Path, target, cmp))
			{
				LoadNode(node);
				node.Expand();
				TreeNode next = null;
				foreach (TreeNode child in node.Nodes)
				{
					string p = Item(child).Path;
					if (string.Equals(p, target, cmp) || target.StartsWith(p.TrimEnd(sep) + sep, cmp))
					{
						next = child;
						break;
					}
				}
				if (next == null)
					throw new DirectoryNotFoundException(path);
				node = next;
			}
			LoadNode(node);
			node.Expand();
			tree.SelectedNode = node;
			node.EnsureVisible();
			// Without a window handle the TreeView may not raise AfterSelect.
			if (selectedItem != node.Tag)
				SelectNode(node);
		}

		/// <summary>Reads again the folders below root, keeping open nodes open.</summary>
		public void RefreshTree(CShItem root)
		{
			RefreshNode(Find(tree.Nodes[0], root) ?? tree.Nodes[0]);
		}

		protected override void OnContextMenuChanged(EventArgs e)
		{
			tree.ContextMenu = ContextMenu;
			base.OnContextMenuChanged(e);
		}

		private void SelectNode(TreeNode node)
		{
			selectedItem = Item(node);
			if (ExpTreeNodeSelected != null)
				ExpTreeNodeSelected(selectedItem.Path, selectedItem);
		}

		private static CShItem Item(TreeNode node)
		{
			return (CShItem)node.Tag;
		}

		private static TreeNode Find(TreeNode node, CShItem item)
		{
			if (node.Tag == item)
				return node;
			foreach (TreeNode child in node.Nodes)
			{
				TreeNode found = child.Tag == null ? null : Find(child, item);
				if (found != null)
					return found;
			}
			return null;
		}

		/// <summary>A folder's node, with a placeholder child when it has subfolders.</summary>
		private TreeNode NewNode(string path)
		{
			string name = System.IO.Path.GetFileName(path);
			TreeNode node = new TreeNode(name == "" ? path : name);
			node.Tag = new CShItem(path);
			if (Children(node).Count > 0)
				node.Nodes.Add(new TreeNode());
			return node;
		}

		/// <summary>The paths of a node's subfolders by name; the Desktop root adds the file
		/// system's root. An unreadable folder has none.</summary>
		private List<string> Children(TreeNode node)
		{
			List<string> dirs = new List<string>();
			string path = Item(node).Path;
			try
			{
				dirs.AddRange(Directory.GetDirectories(path));
			}
			catch (Exception)
			{
			}
			dirs.Sort(StringComparer.OrdinalIgnoreCase);
			if (startDir == StartDir.Desktop && (tree.Nodes.Count == 0 || node == tree.Nodes[0]))
				dirs.Add(System.IO.Path.GetPathRoot(path));
			return dirs;
		}

		private static bool Loaded(TreeNode node)
		{
			return node.Nodes.Count == 0 || node.Nodes[0].Tag != null;
		}

		/// <summary>Replaces the placeholder by the subfolders' nodes.</summary>
		private void LoadNode(TreeNode node)
		{
			if (Loaded(node))
				return;
			node.Nodes.Clear();
			foreach (string dir in Children(node))
				node.Nodes.Add(NewNode(dir));
		}

		private void RefreshNode(TreeNode node)
		{
			if (!Loaded(node) || node.Nodes.Count == 0)
			{
				node.Nodes.Clear();
				if (Children(node).Count > 0)
					node.Nodes.Add(new TreeNode());
				return;
			}
			List<string> dirs = Children(node);
			for (int i = node.Nodes.Count - 1; i >= 0; i--)
				if (!dirs.Contains(Item(node.Nodes[i]).Path))
					node.Nodes.RemoveAt(i);
			for (int i = 0; i < dirs.Count; i++)
				if (i < node.Nodes.Count && Item(node.Nodes[i]).Path == dirs[i])
					RefreshNode(node.Nodes[i]);
				else
					node.Nodes.Insert(i, NewNode(dirs[i]));
		}
	}
}
