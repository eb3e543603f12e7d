using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;
using System.Windows.Forms;

// need to add a reference to the COM object
// "Microsoft Development Environment 8.0 Object Model

namespace GlassButtonCustomInstall
{
	// Because the class is public, this custom action method is automatically
	// added to the Custom Actions table.
	[System.ComponentModel.RunInstallerAttribute(true)]
	public class GlassButtonCustomInstaller : System.Configuration.Install.Installer
	{
		#region Private Members
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion
		#region Constructor
		public GlassButtonCustomInstaller()
		{
			// This call is required by the Designer.
			InitializeComponent();
		}
		#endregion
		#region Component Designer Generated Code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#endregion
		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
		#endregion
		#region Uninstall
		public override void Uninstall(System.Collections.IDictionary savedState)
		{
			// The base uninstall runs first, so no toolbox error can skip it.
			base.Uninstall(savedState);
			// Any failure here is swallowed, so uninstall completes even when Visual Studio cannot
			// be reached.
			try
			{
				// open a handle to VS - minimized
				EnvDTE.DTE v = OpenVisualStudioHandle();
				// make sure VS is closed no matter what happens (thrown exception)
				try
				{
					// get toolbox
					EnvDTE.Window w = v.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
					EnvDTE.ToolBox t = (EnvDTE.ToolBox)w.Object;
					// get UControls toolbox
					EnvDTE.ToolBoxTab tabUControls = null;
					// iterate tabs looking for UControls
					// if found, store reference in tabUControls
					foreach (EnvDTE.ToolBoxTab tab in t.ToolBoxTabs)
						if (tab.Name == "UControls")
							tabUControls = tab;

					if (tabUControls != null)
					{
						// open properties window, and select toolbox
						// this is necessary to perform the delete action
						v.ExecuteCommand("View.PropertiesWindow", "");
						tabUControls.Activate();

						// iterate through the items in the UControls tab
						// delete the GlassButton item
						foreach (EnvDTE.ToolBoxItem tbi in tabUControls.ToolBoxItems)
						{
							// Every item with this name is deleted. Each failure is reported on its
							// own and the loop goes on.
							if (tbi.Name == "GlassButton")
							{
								try
								{
									tbi.Delete();
								}
								catch (Exception ex)
								{
									MessageBox.Show("ToolBox Item Deletion Error Message:\n" + ex.Message, "Support Information");
								}
							}
						}
						// once the GlassButton item has been removed,
						// delete (hide) the UControls tab
						try
						{
							tabUControls.Delete();
						}
						catch (Exception ex)
						{
							MessageBox.Show("Toolbox Tab Deletion Error Message:\n" + ex.Message, "Support Information");
						}
					}
				}
				finally
				{
					// The handle may come from an already running instance, which this also closes.
					v.Quit();
				}
			}
			catch
			{
			}
		}
		#endregion
		#region Install

		// overrides the install method with the following responsibilities
		// add a tab UControl 
		// add a toolbox item for GlassButton.cs
		public override void Install(IDictionary stateSaver)
		{
			// make sure base install constructor completes
			base.Install(stateSaver);
			// Any toolbox failure is swallowed here, so the install itself never fails because of
			// it.
			try
			{
				// open a handle to VS - minimized
				EnvDTE.DTE v = OpenVisualStudioHandle();
				// make sure VS is closed no matter what happens (thrown exception)
				// the program will stop without the Quit() if 
				// an exception is thrown
				try
				{
					// get toolbox
					EnvDTE.Window w = v.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
					EnvDTE.ToolBox t = (EnvDTE.ToolBox)w.Object;
					// get UControls toolbox
					EnvDTE.ToolBoxTab tabUControls = null;
					// iterate tabs looking for UControls
					// if found, store reference in tabUControls
					foreach (EnvDTE.ToolBoxTab tab in t.ToolBoxTabs)
						if (tab.Name == "UControls")
							tabUControls = tab;
					// if the tab is still null, create "UControls" tab
					if (tabUControls == null)
						tabUControls = t.ToolBoxTabs.Add("UControls");
					// open properties window, and select toolbox
					// this is necessary to perform the add action
					v.ExecuteCommand("View.PropertiesWindow", "");
					tabUControls.Activate();
					// EnvDTE collections are 1-based, so this selects the tab's first item.
					tabUControls.ToolBoxItems.Item(1).Select();
					// retrieve the GlassButton.dll reference				
					String str = Assembly.GetExecutingAssembly().Location;
					// Everything up to this assembly's file name is its folder, trailing separator
					// included. Lowercasing makes the match ignore case. If the name is absent,
					// IndexOf returns -1 and Substring throws, so no item is added.
					str = str.Substring(0, str.ToLower().IndexOf("glassbuttoncustominstall.dll"));
					// For example, "X:\Setup\GlassButtonCustomInstall.dll" gives
					// "X:\Setup\..\bin\UControls.GlassButton.1.0.dll", the bin folder beside Setup.
					String strAssemblyPath = str + @"..\bin\UControls.GlassButton.1.0.dll";
					// add it to the UControls list
					tabUControls.ToolBoxItems.Add("GlassButton", strAssemblyPath, EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
				}
				finally
				{
					// Quit runs even if a step above throws; the exception then reaches the empty outer
					// catch.
					v.Quit();
				}
			}
			catch
			{
			}
		}
		#endregion
		/// <summary>
		///	this class is for bootstrapping installation of the GlassButton control
		/// e.g. adding the "UControls" toolbox tab
		/// and adding the "GlassButton" control named item to the UControls toolbox tab.
		/// 
		/// Note: 
		/// If you are having problems debugging this, use the Debug:
		/// Attach To Process menu item, and attach to the VisualStudio process.
		/// The VB Interaction class opens Visual Studio.
		/// </summary>
		private EnvDTE.DTE OpenVisualStudioHandle()
		{
			try
			{
				// try to get an already opened handle to VS
				return (EnvDTE.DTE)System.Runtime.InteropServices.Marshal.GetActiveObject("VisualStudio.DTE.7.1");
			}
			catch
			{
				// catch case: Visual Studio is closed, then open a new instance
				// open visual studio
				// Errors from CreateObject propagate to the caller's catch.
				return (EnvDTE.DTE)Microsoft.VisualBasic.Interaction.CreateObject("VisualStudio.DTE.7.1", "");
			}
		}
	}
}
