// Stand-in for Visual Studio's automation object (EnvDTE.DTE), the host that the GlassButton
// installer drives through CreateObject("VisualStudio.DTE.7.1"). It is not Visual Studio: it
// keeps only a toolbox, in Toolbox.txt beside this assembly: a line for each tab, and below it a
// line for each of its items (a tab character, the name, and a tab and the path where it has one),
// read when it is created and written on Quit. Only the members the installer calls do work;
// every other member throws NotImplementedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace VisualStudio
{
	[ProgId("VisualStudio.DTE.7.1")]
	public class DTE : EnvDTE.DTE
	{
		private readonly string file = Path.Combine(Path.GetDirectoryName(typeof(DTE).Assembly.Location), "Toolbox.txt");
		private readonly Window toolbox;

		public DTE()
		{
			ToolBoxTabs tabs = new ToolBoxTabs();
			toolbox = new Window(new ToolBox(tabs));
			if (!File.Exists(file))
			{
				tabs.Add("General");
				return;
			}
			ToolBoxTab tab = null;
			foreach (string line in File.ReadAllLines(file))
			{
				string[] fields = line.Split('\t');
				if (fields[0] != "")
					tabs.List.Add(tab = new ToolBoxTab(tabs, fields[0]));
				else
					tab.Items.List.Add(new ToolBoxItem(tab.Items, fields[1], fields.Length > 2 ? fields[2] : null));
			}
		}

		public EnvDTE.Windows Windows => new Windows(toolbox);

		// the stand-in has no window but the toolbox, so a command opens nothing
		public void ExecuteCommand(string CommandName, string CommandArgs = "") { }

		/// <summary>
		/// Visual Studio's Quit closes the IDE; this stub instead only overwrites Toolbox.txt with
		/// the current tabs and items, so changes made without calling Quit are lost.
		/// </summary>
		public void Quit()
		{
			using (StreamWriter writer = new StreamWriter(file))
				foreach (ToolBoxTab tab in ((ToolBox)toolbox.Object).Tabs.List)
				{
					writer.WriteLine(tab.Name);
					foreach (ToolBoxItem item in tab.Items.List)
						writer.WriteLine("\t" + item.Name + (item.Data == null ? "" : "\t" + item.Data));
				}
		}

		string EnvDTE.DTE.Name => throw new NotImplementedException();
		string EnvDTE.DTE.FileName => throw new NotImplementedException();
		string EnvDTE.DTE.Version => throw new NotImplementedException();
		object EnvDTE.DTE.CommandBars => throw new NotImplementedException();
		EnvDTE.Events EnvDTE.DTE.Events => throw new NotImplementedException();
		EnvDTE.AddIns EnvDTE.DTE.AddIns => throw new NotImplementedException();
		EnvDTE.Window EnvDTE.DTE.MainWindow => throw new NotImplementedException();
		EnvDTE.Window EnvDTE.DTE.ActiveWindow => throw new NotImplementedException();
		EnvDTE.vsDisplay EnvDTE.DTE.DisplayMode { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		EnvDTE.Solution EnvDTE.DTE.Solution => throw new NotImplementedException();
		EnvDTE.Commands EnvDTE.DTE.Commands => throw new NotImplementedException();
		EnvDTE.Properties EnvDTE.DTE.get_Properties(string Category, string Page) => throw new NotImplementedException();
		EnvDTE.SelectedItems EnvDTE.DTE.SelectedItems => throw new NotImplementedException();
		string EnvDTE.DTE.CommandLineArguments => throw new NotImplementedException();
		bool EnvDTE.DTE.get_IsOpenFile(string ViewKind, string FileName) => throw new NotImplementedException();
		EnvDTE.DTE EnvDTE.DTE.DTE => throw new NotImplementedException();
		int EnvDTE.DTE.LocaleID => throw new NotImplementedException();
		EnvDTE.WindowConfigurations EnvDTE.DTE.WindowConfigurations => throw new NotImplementedException();
		EnvDTE.Documents EnvDTE.DTE.Documents => throw new NotImplementedException();
		EnvDTE.Document EnvDTE.DTE.ActiveDocument => throw new NotImplementedException();
		EnvDTE.Globals EnvDTE.DTE.Globals => throw new NotImplementedException();
		EnvDTE.StatusBar EnvDTE.DTE.StatusBar => throw new NotImplementedException();
		string EnvDTE.DTE.FullName => throw new NotImplementedException();
		bool EnvDTE.DTE.UserControl { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		EnvDTE.ObjectExtenders EnvDTE.DTE.ObjectExtenders => throw new NotImplementedException();
		EnvDTE.Find EnvDTE.DTE.Find => throw new NotImplementedException();
		EnvDTE.vsIDEMode EnvDTE.DTE.Mode => throw new NotImplementedException();
		EnvDTE.ItemOperations EnvDTE.DTE.ItemOperations => throw new NotImplementedException();
		EnvDTE.UndoContext EnvDTE.DTE.UndoContext => throw new NotImplementedException();
		EnvDTE.Macros EnvDTE.DTE.Macros => throw new NotImplementedException();
		object EnvDTE.DTE.ActiveSolutionProjects => throw new NotImplementedException();
		EnvDTE.DTE EnvDTE.DTE.MacrosIDE => throw new NotImplementedException();
		string EnvDTE.DTE.RegistryRoot => throw new NotImplementedException();
		EnvDTE.DTE EnvDTE.DTE.Application => throw new NotImplementedException();
		EnvDTE.ContextAttributes EnvDTE.DTE.ContextAttributes => throw new NotImplementedException();
		EnvDTE.SourceControl EnvDTE.DTE.SourceControl => throw new NotImplementedException();
		bool EnvDTE.DTE.SuppressUI { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		EnvDTE.Debugger EnvDTE.DTE.Debugger => throw new NotImplementedException();
		string EnvDTE.DTE.Edition => throw new NotImplementedException();
		object EnvDTE.DTE.GetObject(string Name) => throw new NotImplementedException();
		EnvDTE.Window EnvDTE.DTE.OpenFile(string ViewKind, string FileName) => throw new NotImplementedException();
		EnvDTE.wizardResult EnvDTE.DTE.LaunchWizard(string VSZFile, ref object[] ContextParams) => throw new NotImplementedException();
		string EnvDTE.DTE.SatelliteDllPath(string Path, string Name) => throw new NotImplementedException();
	}

	public class Windows : EnvDTE.Windows
	{
		private readonly Window toolbox;

		public Windows(Window toolbox)
		{
			this.toolbox = toolbox;
		}

		/// <summary>
		/// Visual Studio finds any of its windows by kind or by position; this stub knows only the
		/// toolbox and throws ArgumentException for any other index, an int included.
		/// </summary>
		public EnvDTE.Window Item(object index)
		{
			if ((index as string) != EnvDTE.Constants.vsWindowKindToolbox)
				throw new ArgumentException("No such window: " + index);
			return toolbox;
		}

		int EnvDTE.Windows.Count => throw new NotImplementedException();
		EnvDTE.DTE EnvDTE.Windows.DTE => throw new NotImplementedException();
		EnvDTE.DTE EnvDTE.Windows.Parent => throw new NotImplementedException();
		public IEnumerator GetEnumerator() => throw new NotImplementedException();
		EnvDTE.Window EnvDTE.Windows.CreateToolWindow(EnvDTE.AddIn AddInInst, string ProgID, string Caption, string GuidPosition, ref object DocObj) => throw new NotImplementedException();
		EnvDTE.Window EnvDTE.Windows.CreateLinkedWindowFrame(EnvDTE.Window Window1, EnvDTE.Window Window2, EnvDTE.vsLinkedWindowType Link) => throw new NotImplementedException();
	}

	public class Window : EnvDTE.Window
	{
		public Window(ToolBox toolbox)
		{
			Object = toolbox;
		}

		public object Object { get; }

		EnvDTE.Windows EnvDTE.Window.Collection => throw new NotImplementedException();
		bool EnvDTE.Window.Visible { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		int EnvDTE.Window.Left { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		int EnvDTE.Window.Top { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		int EnvDTE.Window.Width { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		int EnvDTE.Window.Height { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		EnvDTE.vsWindowState EnvDTE.Window.WindowState { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		EnvDTE.vsWindowType EnvDTE.Window.Type => throw new NotImplementedException();
		EnvDTE.LinkedWindows EnvDTE.Window.LinkedWindows => throw new NotImplementedException();
		EnvDTE.Window EnvDTE.Window.LinkedWindowFrame => throw new NotImplementedException();
		IntPtr EnvDTE.Window.HWnd => throw new NotImplementedException();
		string EnvDTE.Window.Kind => throw new NotImplementedException();
		string EnvDTE.Window.ObjectKind => throw new NotImplementedException();
		object EnvDTE.Window.get_DocumentData(string bstrWhichData) => throw new NotImplementedException();
		EnvDTE.ProjectItem EnvDTE.Window.ProjectItem => throw new NotImplementedException();
		EnvDTE.Project EnvDTE.Window.Project => throw new NotImplementedException();
		EnvDTE.DTE EnvDTE.Window.DTE => throw new NotImplementedException();
		EnvDTE.Document EnvDTE.Window.Document => throw new NotImplementedException();
		object EnvDTE.Window.Selection => throw new NotImplementedException();
		bool EnvDTE.Window.Linkable { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		string EnvDTE.Window.Caption { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		bool EnvDTE.Window.IsFloating { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		bool EnvDTE.Window.AutoHides { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
		EnvDTE.ContextAttributes EnvDTE.Window.ContextAttributes => throw new NotImplementedException();
		void EnvDTE.Window.SetFocus() => throw new NotImplementedException();
		void EnvDTE.Window.SetKind(EnvDTE.vsWindowType eKind) => throw new NotImplementedException();
		void EnvDTE.Window.Detach() => throw new NotImplementedException();
		void EnvDTE.Window.Attach(IntPtr lWindowHandle) => throw new NotImplementedException();
		void EnvDTE.Window.Activate() => throw new NotImplementedException();
		void EnvDTE.Window.Close(EnvDTE.vsSaveChanges SaveChanges) => throw new NotImplementedException();
		void EnvDTE.Window.SetSelectionContainer(ref object[] Objects) => throw new NotImplementedException();
		void EnvDTE.Window.SetTabPicture(object Picture) => throw new NotImplementedException();
	}

	public class ToolBox : EnvDTE.ToolBox
	{
		public readonly ToolBoxTabs Tabs;

		public ToolBox(ToolBoxTabs tabs)
		{
			Tabs = tabs;
		}

		public EnvDTE.ToolBoxTabs ToolBoxTabs => Tabs;

		EnvDTE.DTE EnvDTE.ToolBox.DTE => throw new NotImplementedException();
		EnvDTE.Window EnvDTE.ToolBox.Parent => throw new NotImplementedException();
		EnvDTE.ToolBoxTab EnvDTE.ToolBox.ActiveTab => throw new NotImplementedException();
	}

	public class ToolBoxTabs : EnvDTE.ToolBoxTabs
	{
		public readonly List<ToolBoxTab> List = new List<ToolBoxTab>();

		// a copy, so that a tab may be deleted while the tabs are walked
		public IEnumerator GetEnumerator() => List.ToArray().GetEnumerator();

		// as in Visual Studio, a new tab holds the Pointer item
		public EnvDTE.ToolBoxTab Add(string Name)
		{
			ToolBoxTab tab = new ToolBoxTab(this, Name);
			tab.Items.List.Add(new ToolBoxItem(tab.Items, "Pointer", null));
			List.Add(tab);
			return tab;
		}

		EnvDTE.DTE EnvDTE.ToolBoxTabs.DTE => throw new NotImplementedException();
		EnvDTE.ToolBox EnvDTE.ToolBoxTabs.Parent => throw new NotImplementedException();
		int EnvDTE.ToolBoxTabs.Count => throw new NotImplementedException();
		EnvDTE.ToolBoxTab EnvDTE.ToolBoxTabs.Item(object index) => throw new NotImplementedException();
	}

	public class ToolBoxTab : EnvDTE.ToolBoxTab
	{
		private readonly ToolBoxTabs tabs;
		public readonly ToolBoxItems Items;

		public ToolBoxTab(ToolBoxTabs tabs, string name)
		{
			this.tabs = tabs;
			Items = new ToolBoxItems();
			Name = name;
		}

		public string Name { get; set; }
		/// <summary>
		/// In Visual Studio this makes the tab the active one; here it does nothing.
		/// </summary>
		public void Activate() { }
		public void Delete() => tabs.List.Remove(this);
		public EnvDTE.ToolBoxItems ToolBoxItems => Items;

		EnvDTE.ToolBoxTabs EnvDTE.ToolBoxTab.Collection => throw new NotImplementedException();
		EnvDTE.DTE EnvDTE.ToolBoxTab.DTE => throw new NotImplementedException();
		bool EnvDTE.ToolBoxTab.ListView { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
	}

	public class ToolBoxItems : EnvDTE.ToolBoxItems
	{
		public readonly List<ToolBoxItem> List = new List<ToolBoxItem>();

		// a copy, so that an item may be deleted while the items are walked
		public IEnumerator GetEnumerator() => List.ToArray().GetEnumerator();

		// the first item is 1
		public EnvDTE.ToolBoxItem Item(object index) => List[(int)index - 1];

		// a .NET component is the path of an assembly, which must be there
		public EnvDTE.ToolBoxItem Add(string Name, object Data, EnvDTE.vsToolBoxItemFormat Format = EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatText)
		{
			if (Format == EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent && !File.Exists((string)Data))
				throw new FileNotFoundException("No assembly to add to the toolbox", (string)Data);
			ToolBoxItem item = new ToolBoxItem(this, Name, (string)Data);
			List.Add(item);
			return item;
		}

		EnvDTE.ToolBoxTab EnvDTE.ToolBoxItems.Parent => throw new NotImplementedException();
		EnvDTE.DTE EnvDTE.ToolBoxItems.DTE => throw new NotImplementedException();
		int EnvDTE.ToolBoxItems.Count => throw new NotImplementedException();
		EnvDTE.ToolBoxItem EnvDTE.ToolBoxItems.SelectedItem => throw new NotImplementedException();
	}

	public class ToolBoxItem : EnvDTE.ToolBoxItem
	{
		private readonly ToolBoxItems items;
		public readonly string Data;

		public ToolBoxItem(ToolBoxItems items, string name, string data)
		{
			this.items = items;
			Name = name;
			Data = data;
		}

		public string Name { get; set; }
		/// <summary>
		/// In Visual Studio this selects the item; here it does nothing.
		/// </summary>
		public void Select() { }
		public void Delete() => items.List.Remove(this);

		EnvDTE.ToolBoxItems EnvDTE.ToolBoxItem.Collection => throw new NotImplementedException();
		EnvDTE.DTE EnvDTE.ToolBoxItem.DTE => throw new NotImplementedException();
	}
}
