using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Legends_SE_Plugin
{
	partial class Main_Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem;
		private ToolStripMenuItem aboutToolStripMenuItem;
		private Label labelAppTitle;
		private Button buttonQuitApp;
		private ToolStripMenuItem quitToolStripMenuItem;
		private ToolStripMenuItem specialEffectsToolStripMenuItem;
		private ToolStripMenuItem setFlagsOnToolStripMenuItem;
		private ToolStripMenuItem triggerInstanceToolStripMenuItem;
		private ToolStripMenuItem placeableInstanceToolStripMenuItem;
		private ToolStripMenuItem placeableBlueprintToolStripMenuItem;
		private ToolStripMenuItem creatureBlueprintToolStripMenuItem;
		private ToolStripMenuItem onDeathEventToolStripMenuItem;
		private ToolStripSeparator toolStripMenuItem1;
		private ToolStripMenuItem onClickedToolStripMenuItem;
		private ToolStripMenuItem onDeathToolStripMenuItem;
		private ToolStripMenuItem onEndOfCombatRoundToolStripMenuItem;
		private ToolStripMenuItem timeOfDayToolStripMenuItem;
		private ToolStripMenuItem arrivalAtWaypointToolStripMenuItem;
		private ToolStripMenuItem onClickToolStripMenuItem;
		private ToolStripMenuItem onDeathToolStripMenuItem1;
		private ToolStripMenuItem onClickedToolStripMenuItem1;
		private ToolStripMenuItem onDeathToolStripMenuItem2;
		private ToolStripMenuItem onSpawnToolStripMenuItem;
		private ToolStripMenuItem onSpawnToolStripMenuItem1;
		private ToolStripMenuItem onRotateToolStripMenuItem1;
		private ToolStripMenuItem onRotateToolStripMenuItem;
		private ToolStripMenuItem onItemActivatedToolStripMenuItem1;
		private ToolStripMenuItem onItemActivatedToolStripMenuItem;
		private ToolStripMenuItem onItemActivatedToolStripMenuItem2;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.specialEffectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.setFlagsOnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.triggerInstanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.placeableInstanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onClickedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.onDeathToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.onRotateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.placeableBlueprintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onClickedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onDeathToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onRotateToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.onSpawnToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.creatureBlueprintToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onDeathEventToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onEndOfCombatRoundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onSpawnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timeOfDayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.arrivalAtWaypointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.labelAppTitle = new System.Windows.Forms.Label();
			this.buttonQuitApp = new System.Windows.Forms.Button();
			this.onClickToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onDeathToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.onItemActivatedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.onItemActivatedToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.onItemActivatedToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(838, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.specialEffectsToolStripMenuItem,
            this.setFlagsOnToolStripMenuItem,
            this.toolStripMenuItem1,
            this.quitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// specialEffectsToolStripMenuItem
			// 
			this.specialEffectsToolStripMenuItem.Name = "specialEffectsToolStripMenuItem";
			this.specialEffectsToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.specialEffectsToolStripMenuItem.Text = "Special Effects";
			this.specialEffectsToolStripMenuItem.Click += new System.EventHandler(this.specialEffectsToolStripMenuItem_Click);
			// 
			// setFlagsOnToolStripMenuItem
			// 
			this.setFlagsOnToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.triggerInstanceToolStripMenuItem,
            this.placeableInstanceToolStripMenuItem,
            this.placeableBlueprintToolStripMenuItem,
            this.creatureBlueprintToolStripMenuItem,
            this.timeOfDayToolStripMenuItem,
            this.arrivalAtWaypointToolStripMenuItem});
			this.setFlagsOnToolStripMenuItem.Name = "setFlagsOnToolStripMenuItem";
			this.setFlagsOnToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.setFlagsOnToolStripMenuItem.Text = "Set Flags On";
			// 
			// triggerInstanceToolStripMenuItem
			// 
			this.triggerInstanceToolStripMenuItem.Name = "triggerInstanceToolStripMenuItem";
			this.triggerInstanceToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.triggerInstanceToolStripMenuItem.Text = "Trigger Instance";
			this.triggerInstanceToolStripMenuItem.Click += new System.EventHandler(this.triggerInstanceToolStripMenuItem_Click);
			// 
			// placeableInstanceToolStripMenuItem
			// 
			this.placeableInstanceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onClickedToolStripMenuItem1,
            this.onDeathToolStripMenuItem2,
            this.onRotateToolStripMenuItem,
            this.onItemActivatedToolStripMenuItem1});
			this.placeableInstanceToolStripMenuItem.Name = "placeableInstanceToolStripMenuItem";
			this.placeableInstanceToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.placeableInstanceToolStripMenuItem.Text = "Placeable Instance";
			// 
			// onClickedToolStripMenuItem1
			// 
			this.onClickedToolStripMenuItem1.Name = "onClickedToolStripMenuItem1";
			this.onClickedToolStripMenuItem1.Size = new System.Drawing.Size(170, 22);
			this.onClickedToolStripMenuItem1.Text = "On Clicked";
			this.onClickedToolStripMenuItem1.Click += new System.EventHandler(this.onClickedToolStripMenuItem1_Click);
			// 
			// onDeathToolStripMenuItem2
			// 
			this.onDeathToolStripMenuItem2.Name = "onDeathToolStripMenuItem2";
			this.onDeathToolStripMenuItem2.Size = new System.Drawing.Size(170, 22);
			this.onDeathToolStripMenuItem2.Text = "On Death";
			this.onDeathToolStripMenuItem2.Click += new System.EventHandler(this.onDeathToolStripMenuItem2_Click);
			// 
			// onRotateToolStripMenuItem
			// 
			this.onRotateToolStripMenuItem.Name = "onRotateToolStripMenuItem";
			this.onRotateToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.onRotateToolStripMenuItem.Text = "On Rotate";
			this.onRotateToolStripMenuItem.Click += new System.EventHandler(this.onRotateToolStripMenuItem_Click_1);
			// 
			// placeableBlueprintToolStripMenuItem
			// 
			this.placeableBlueprintToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onClickedToolStripMenuItem,
            this.onDeathToolStripMenuItem,
            this.onRotateToolStripMenuItem1,
            this.onSpawnToolStripMenuItem1,
            this.onItemActivatedToolStripMenuItem});
			this.placeableBlueprintToolStripMenuItem.Name = "placeableBlueprintToolStripMenuItem";
			this.placeableBlueprintToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.placeableBlueprintToolStripMenuItem.Text = "Placeable Blueprint";
			// 
			// onClickedToolStripMenuItem
			// 
			this.onClickedToolStripMenuItem.Name = "onClickedToolStripMenuItem";
			this.onClickedToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
			this.onClickedToolStripMenuItem.Text = "On Clicked";
			this.onClickedToolStripMenuItem.Click += new System.EventHandler(this.onClickedToolStripMenuItem_Click);
			// 
			// onDeathToolStripMenuItem
			// 
			this.onDeathToolStripMenuItem.Name = "onDeathToolStripMenuItem";
			this.onDeathToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
			this.onDeathToolStripMenuItem.Text = "On Death";
			this.onDeathToolStripMenuItem.Click += new System.EventHandler(this.onDeathToolStripMenuItem_Click);
			// 
			// onRotateToolStripMenuItem1
			// 
			this.onRotateToolStripMenuItem1.Name = "onRotateToolStripMenuItem1";
			this.onRotateToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
			this.onRotateToolStripMenuItem1.Text = "On Rotate";
			this.onRotateToolStripMenuItem1.Click += new System.EventHandler(this.onRotateToolStripMenuItem1_Click);
			// 
			// onSpawnToolStripMenuItem1
			// 
			this.onSpawnToolStripMenuItem1.Name = "onSpawnToolStripMenuItem1";
			this.onSpawnToolStripMenuItem1.Size = new System.Drawing.Size(271, 22);
			this.onSpawnToolStripMenuItem1.Text = "On Spawn (Legends Spawn Required)";
			this.onSpawnToolStripMenuItem1.Click += new System.EventHandler(this.onSpawnToolStripMenuItem1_Click);
			// 
			// creatureBlueprintToolStripMenuItem
			// 
			this.creatureBlueprintToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.onDeathEventToolStripMenuItem,
            this.onEndOfCombatRoundToolStripMenuItem,
            this.onSpawnToolStripMenuItem,
            this.onItemActivatedToolStripMenuItem2});
			this.creatureBlueprintToolStripMenuItem.Name = "creatureBlueprintToolStripMenuItem";
			this.creatureBlueprintToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.creatureBlueprintToolStripMenuItem.Text = "Creature Blueprint";
			// 
			// onDeathEventToolStripMenuItem
			// 
			this.onDeathEventToolStripMenuItem.Name = "onDeathEventToolStripMenuItem";
			this.onDeathEventToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.onDeathEventToolStripMenuItem.Text = "On Death Event";
			this.onDeathEventToolStripMenuItem.Click += new System.EventHandler(this.onDeathEventToolStripMenuItem_Click);
			// 
			// onEndOfCombatRoundToolStripMenuItem
			// 
			this.onEndOfCombatRoundToolStripMenuItem.Name = "onEndOfCombatRoundToolStripMenuItem";
			this.onEndOfCombatRoundToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.onEndOfCombatRoundToolStripMenuItem.Text = "On End of Combat Round (Near Death)";
			this.onEndOfCombatRoundToolStripMenuItem.Click += new System.EventHandler(this.onEndOfCombatRoundToolStripMenuItem_Click);
			// 
			// onSpawnToolStripMenuItem
			// 
			this.onSpawnToolStripMenuItem.Name = "onSpawnToolStripMenuItem";
			this.onSpawnToolStripMenuItem.Size = new System.Drawing.Size(281, 22);
			this.onSpawnToolStripMenuItem.Text = "On Spawn";
			this.onSpawnToolStripMenuItem.Click += new System.EventHandler(this.onSpawnToolStripMenuItem_Click);
			// 
			// timeOfDayToolStripMenuItem
			// 
			this.timeOfDayToolStripMenuItem.Name = "timeOfDayToolStripMenuItem";
			this.timeOfDayToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.timeOfDayToolStripMenuItem.Text = "Time of Day";
			this.timeOfDayToolStripMenuItem.Click += new System.EventHandler(this.timeOfDayToolStripMenuItem_Click);
			// 
			// arrivalAtWaypointToolStripMenuItem
			// 
			this.arrivalAtWaypointToolStripMenuItem.Name = "arrivalAtWaypointToolStripMenuItem";
			this.arrivalAtWaypointToolStripMenuItem.Size = new System.Drawing.Size(175, 22);
			this.arrivalAtWaypointToolStripMenuItem.Text = "Arrival at Waypoint";
			this.arrivalAtWaypointToolStripMenuItem.Click += new System.EventHandler(this.arrivalAtWaypointToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
			// 
			// quitToolStripMenuItem
			// 
			this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
			this.quitToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
			this.quitToolStripMenuItem.Text = "Quit";
			this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// labelAppTitle
			// 
			this.labelAppTitle.AutoSize = true;
			this.labelAppTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelAppTitle.Location = new System.Drawing.Point(319, 103);
			this.labelAppTitle.Name = "labelAppTitle";
			this.labelAppTitle.Size = new System.Drawing.Size(189, 24);
			this.labelAppTitle.TabIndex = 17;
			this.labelAppTitle.Text = "Legends SE Plugin";
			// 
			// buttonQuitApp
			// 
			this.buttonQuitApp.Location = new System.Drawing.Point(309, 215);
			this.buttonQuitApp.Name = "buttonQuitApp";
			this.buttonQuitApp.Size = new System.Drawing.Size(220, 111);
			this.buttonQuitApp.TabIndex = 16;
			this.buttonQuitApp.Text = "QUIT";
			this.buttonQuitApp.UseVisualStyleBackColor = true;
			this.buttonQuitApp.Click += new System.EventHandler(this.buttonQuitApp_Click);
			// 
			// onClickToolStripMenuItem
			// 
			this.onClickToolStripMenuItem.Name = "onClickToolStripMenuItem";
			this.onClickToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
			// 
			// onDeathToolStripMenuItem1
			// 
			this.onDeathToolStripMenuItem1.Name = "onDeathToolStripMenuItem1";
			this.onDeathToolStripMenuItem1.Size = new System.Drawing.Size(32, 19);
			// 
			// onItemActivatedToolStripMenuItem
			// 
			this.onItemActivatedToolStripMenuItem.Name = "onItemActivatedToolStripMenuItem";
			this.onItemActivatedToolStripMenuItem.Size = new System.Drawing.Size(271, 22);
			this.onItemActivatedToolStripMenuItem.Text = "On Item Activated";
			this.onItemActivatedToolStripMenuItem.Click += new System.EventHandler(this.onItemActivatedToolStripMenuItem_Click);
			// 
			// onItemActivatedToolStripMenuItem1
			// 
			this.onItemActivatedToolStripMenuItem1.Name = "onItemActivatedToolStripMenuItem1";
			this.onItemActivatedToolStripMenuItem1.Size = new System.Drawing.Size(170, 22);
			this.onItemActivatedToolStripMenuItem1.Text = "On Item Activated";
			this.onItemActivatedToolStripMenuItem1.Click += new System.EventHandler(this.onItemActivatedToolStripMenuItem1_Click);
			// 
			// onItemActivatedToolStripMenuItem2
			// 
			this.onItemActivatedToolStripMenuItem2.Name = "onItemActivatedToolStripMenuItem2";
			this.onItemActivatedToolStripMenuItem2.Size = new System.Drawing.Size(281, 22);
			this.onItemActivatedToolStripMenuItem2.Text = "On Item Activated (Alive or Dead)";
			this.onItemActivatedToolStripMenuItem2.Click += new System.EventHandler(this.onItemActivatedToolStripMenuItem2_Click);
			// 
			// Main_Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(838, 429);
			this.Controls.Add(this.labelAppTitle);
			this.Controls.Add(this.buttonQuitApp);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Main_Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Main_Form";
			this.Load += new System.EventHandler(this.Main_Form_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
