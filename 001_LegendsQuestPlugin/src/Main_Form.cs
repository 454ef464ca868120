/*
 * Declares and lays out the main window: a menu strip with File and Help menus, a large quit
 * button and a title label. InitializeComponent creates every control and nests New, Edit and
 * Delete submenus under File, each with Quest, Lore Book, Collection and Deed entries. It then
 * wires each leaf entry's Click to a handler in the other partial file. The title set here is
 * replaced when the Load event runs.
 */
namespace Legends_Quest_Plugin
{
    partial class Main_Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit managed dispose; base.Dispose then
            // disposes the form's child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem updateIconsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Button buttonQuitApp;
        /// <summary>
        /// The three Quest entries use handlers named questToolStripMenuItem_Click,
        /// questToolStripMenuItem1_Click and questToolStripMenuItem2_Click rather than names
        /// matching these fields, so search by handler when changing them.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem questNew;
        private System.Windows.Forms.ToolStripMenuItem collectionNew;
        private System.Windows.Forms.ToolStripMenuItem deedNew;
        private System.Windows.Forms.ToolStripMenuItem loreBookNew;
        private System.Windows.Forms.ToolStripMenuItem questEdit;
        private System.Windows.Forms.ToolStripMenuItem collectionEdit;
        private System.Windows.Forms.ToolStripMenuItem loreBookEdit;
        private System.Windows.Forms.ToolStripMenuItem deedEdit;
        private System.Windows.Forms.ToolStripMenuItem questDelete;
        private System.Windows.Forms.ToolStripMenuItem collectionDelete;
        private System.Windows.Forms.ToolStripMenuItem loreBookDelete;
        private System.Windows.Forms.ToolStripMenuItem deedDelete;
        private System.Windows.Forms.ToolStripMenuItem menuHelpOnlineManual;
        private System.Windows.Forms.ToolStripMenuItem menuHelpAbout;
        private System.Windows.Forms.Label labelAppTitle;
        /// <summary>
        /// Although declared last, this entry sits in the File menu directly after Delete.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem storiesToolStripMenuItem;
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.questNew = new System.Windows.Forms.ToolStripMenuItem();
            this.loreBookNew = new System.Windows.Forms.ToolStripMenuItem();
            this.collectionNew = new System.Windows.Forms.ToolStripMenuItem();
            this.deedNew = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.questEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.loreBookEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.collectionEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.deedEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.questDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.loreBookDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.collectionDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.deedDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.updateIconsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpOnlineManual = new System.Windows.Forms.ToolStripMenuItem();
            this.menuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonQuitApp = new System.Windows.Forms.Button();
            this.labelAppTitle = new System.Windows.Forms.Label();
            this.storiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.configureToolStripMenuItem,
            this.toolStripMenuItem3,
            this.newToolStripMenuItem,
            this.editToolStripMenuItem,
            this.deleteToolStripMenuItem,
            this.storiesToolStripMenuItem,
            this.toolStripMenuItem1,
            this.updateIconsToolStripMenuItem,
            this.toolStripMenuItem2,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.configureToolStripMenuItem.Text = "Configure";
            this.configureToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(187, 6);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.questNew,
            this.loreBookNew,
            this.collectionNew,
            this.deedNew});
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.newToolStripMenuItem.Text = "New";
            // 
            // questNew
            // 
            this.questNew.Name = "questNew";
            this.questNew.Size = new System.Drawing.Size(128, 22);
            this.questNew.Text = "Quest";
            this.questNew.Click += new System.EventHandler(this.questToolStripMenuItem_Click);
            // 
            // loreBookNew
            // 
            this.loreBookNew.Name = "loreBookNew";
            this.loreBookNew.Size = new System.Drawing.Size(128, 22);
            this.loreBookNew.Text = "Lore Book";
            this.loreBookNew.Click += new System.EventHandler(this.loreBookNew_Click);
            // 
            // collectionNew
            // 
            this.collectionNew.Name = "collectionNew";
            this.collectionNew.Size = new System.Drawing.Size(128, 22);
            this.collectionNew.Text = "Collection";
            this.collectionNew.Click += new System.EventHandler(this.collectionNew_Click);
            // 
            // deedNew
            // 
            this.deedNew.Name = "deedNew";
            this.deedNew.Size = new System.Drawing.Size(128, 22);
            this.deedNew.Text = "Deed";
            this.deedNew.Click += new System.EventHandler(this.deedNew_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.questEdit,
            this.loreBookEdit,
            this.collectionEdit,
            this.deedEdit});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // questEdit
            // 
            this.questEdit.Name = "questEdit";
            this.questEdit.Size = new System.Drawing.Size(128, 22);
            this.questEdit.Text = "Quest";
            this.questEdit.Click += new System.EventHandler(this.questToolStripMenuItem1_Click);
            // 
            // loreBookEdit
            // 
            this.loreBookEdit.Name = "loreBookEdit";
            this.loreBookEdit.Size = new System.Drawing.Size(128, 22);
            this.loreBookEdit.Text = "Lore Book";
            this.loreBookEdit.Click += new System.EventHandler(this.loreBookEdit_Click);
            // 
            // collectionEdit
            // 
            this.collectionEdit.Name = "collectionEdit";
            this.collectionEdit.Size = new System.Drawing.Size(128, 22);
            this.collectionEdit.Text = "Collection";
            this.collectionEdit.Click += new System.EventHandler(this.collectionEdit_Click);
            // 
            // deedEdit
            // 
            this.deedEdit.Name = "deedEdit";
            this.deedEdit.Size = new System.Drawing.Size(128, 22);
            this.deedEdit.Text = "Deed";
            this.deedEdit.Click += new System.EventHandler(this.deedEdit_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.questDelete,
            this.loreBookDelete,
            this.collectionDelete,
            this.deedDelete});
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            // 
            // questDelete
            // 
            this.questDelete.Name = "questDelete";
            this.questDelete.Size = new System.Drawing.Size(128, 22);
            this.questDelete.Text = "Quest";
            this.questDelete.Click += new System.EventHandler(this.questToolStripMenuItem2_Click);
            // 
            // loreBookDelete
            // 
            this.loreBookDelete.Name = "loreBookDelete";
            this.loreBookDelete.Size = new System.Drawing.Size(128, 22);
            this.loreBookDelete.Text = "Lore Book";
            this.loreBookDelete.Click += new System.EventHandler(this.loreBookDelete_Click);
            // 
            // collectionDelete
            // 
            this.collectionDelete.Name = "collectionDelete";
            this.collectionDelete.Size = new System.Drawing.Size(128, 22);
            this.collectionDelete.Text = "Collection";
            this.collectionDelete.Click += new System.EventHandler(this.collectionDelete_Click);
            // 
            // deedDelete
            // 
            this.deedDelete.Name = "deedDelete";
            this.deedDelete.Size = new System.Drawing.Size(128, 22);
            this.deedDelete.Text = "Deed";
            this.deedDelete.Click += new System.EventHandler(this.deedDelete_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(187, 6);
            // 
            // updateIconsToolStripMenuItem
            // 
            this.updateIconsToolStripMenuItem.Name = "updateIconsToolStripMenuItem";
            this.updateIconsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.updateIconsToolStripMenuItem.Text = "Update Rewards Icons";
            this.updateIconsToolStripMenuItem.Click += new System.EventHandler(this.updateIconsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(187, 6);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuHelpOnlineManual,
            this.menuHelpAbout});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // menuHelpOnlineManual
            // 
            this.menuHelpOnlineManual.Name = "menuHelpOnlineManual";
            this.menuHelpOnlineManual.Size = new System.Drawing.Size(152, 22);
            this.menuHelpOnlineManual.Text = "Online Manual";
            this.menuHelpOnlineManual.Click += new System.EventHandler(this.menuHelpOnlineManual_Click);
            // 
            // menuHelpAbout
            // 
            this.menuHelpAbout.Name = "menuHelpAbout";
            this.menuHelpAbout.Size = new System.Drawing.Size(152, 22);
            this.menuHelpAbout.Text = "About";
            this.menuHelpAbout.Click += new System.EventHandler(this.menuHelpAbout_Click);
            // 
            // buttonQuitApp
            // 
            this.buttonQuitApp.Location = new System.Drawing.Point(309, 159);
            this.buttonQuitApp.Name = "buttonQuitApp";
            this.buttonQuitApp.Size = new System.Drawing.Size(220, 111);
            this.buttonQuitApp.TabIndex = 2;
            this.buttonQuitApp.Text = "QUIT";
            this.buttonQuitApp.UseVisualStyleBackColor = true;
            this.buttonQuitApp.Click += new System.EventHandler(this.buttonQuitApp_Click);
            // 
            // labelAppTitle
            // 
            this.labelAppTitle.AutoSize = true;
            this.labelAppTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAppTitle.Location = new System.Drawing.Point(311, 80);
            this.labelAppTitle.Name = "labelAppTitle";
            this.labelAppTitle.Size = new System.Drawing.Size(217, 24);
            this.labelAppTitle.TabIndex = 14;
            this.labelAppTitle.Text = "Legends Quest Plugin";
            // 
            // storiesToolStripMenuItem
            // 
            this.storiesToolStripMenuItem.Name = "storiesToolStripMenuItem";
            this.storiesToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.storiesToolStripMenuItem.Text = "Stories";
            this.storiesToolStripMenuItem.Click += new System.EventHandler(this.storiesToolStripMenuItem_Click);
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
            this.Text = "Legends Quest Plugin v1.7";
            this.Load += new System.EventHandler(this.Main_Form_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
