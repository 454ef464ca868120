/*
 * Main window of the plugin, used as a launcher. The designer half builds a File menu whose "Set
 * Flags On" submenus group event choices under Trigger Instance, Placeable Instance, Placeable
 * Blueprint and Creature Blueprint, plus Time of Day and Arrival at Waypoint. Each wired click
 * handler here opens a dialog with ShowDialog, so the main window stays blocked until that dialog
 * closes. Every flag handler passes its own integer code to the SetFlagOnInstance constructor;
 * that code is the only thing telling the dialog which menu entry was chosen.
 */
using System;
using System.Windows.Forms;
using leg_common;

namespace Legends_SE_Plugin
{
	public partial class Main_Form : Form
	{
		public Main_Form()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A new About form is created on each click and shown modally.
		/// </summary>
		private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
		{
			About tempAbout = new About();
			tempAbout.ShowDialog();
			
		}

		private void Main_Form_Load(object sender, EventArgs e)
		{
			// Replaces the designer's "Main_Form" caption with the plugin name, a space and the
			// major.minor version from PluginInfo.
			this.Text = leg_common.PluginInfo.GetPluginName() + " " + leg_common.PluginInfo.GetPluginVersionMajMin();
		}

		private void quitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The Quit menu item and the QUIT button below run the same two steps: hide the
			// window, then close it.
			this.Hide();
			this.Close();
		}
		private void buttonQuitApp_Click(object sender, EventArgs e)
		{
			this.Hide();
			this.Close();
		}

		private void specialEffectsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Special_Effects frmSEL = new Special_Effects();
			frmSEL.ShowDialog();
		}

		/// <summary>
		/// The wired handlers each pass a different code, so editing a number changes what the
		/// dialog receives for that menu entry.
		/// </summary>
		private void triggerInstanceToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(2);
			frmSEL.ShowDialog();
		}

		/// <summary>
		/// Creature Blueprint entries use 201, 202, 203 and 208. Placeable Blueprint entries use
		/// 200, 204, 205, 206 and 207.
		/// </summary>
		private void onDeathEventToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(201);
			frmSEL.ShowDialog();
		}

		private void onCustomEventToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(11);
			frmSEL.ShowDialog();
		}

		private void onClickedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(200);
			frmSEL.ShowDialog();
		}

		private void onDeathToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(204);
			frmSEL.ShowDialog();
		}

		private void onEndOfCombatRoundToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(202);
			frmSEL.ShowDialog();
		}

		private void timeOfDayToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(13);
			frmSEL.ShowDialog();
		}

		private void arrivalAtWaypointToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(14);
			frmSEL.ShowDialog();
		}

		/// <summary>
		/// Placeable Instance entries use 1, 15, 17 and 20.
		/// </summary>
		private void onClickedToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(1);
			frmSEL.ShowDialog();
		}

		private void onDeathToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(15);
			frmSEL.ShowDialog();
		}

		private void onSpawnToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(203);
			frmSEL.ShowDialog();
		}

		private void onSpawnToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(205);
			frmSEL.ShowDialog();
		}

		private void onRotateToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(206);
			frmSEL.ShowDialog();
		}
		/// <summary>
		/// Despite the "_1" suffix, this handler serves the Placeable Instance "On Rotate" entry
		/// with code 17. The "...Item1" handler above serves the blueprint entry with code 206.
		/// </summary>
		private void onRotateToolStripMenuItem_Click_1(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(17);
			frmSEL.ShowDialog();
		}

		private void onItemActivatedToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(207);
			frmSEL.ShowDialog();
		}

		private void onItemActivatedToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(20);
			frmSEL.ShowDialog();
		}

		private void onItemActivatedToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			SetFlagOnInstance frmSEL = new SetFlagOnInstance(208);
			frmSEL.ShowDialog();
		}
	}
}
