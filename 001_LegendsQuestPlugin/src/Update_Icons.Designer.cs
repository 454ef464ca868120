//  Module Name:  Update_Icons.Designer.cs
//
//  Desciption:  This designer is a ran from the Update_Icons.cs
//  file and sets the windows form for updating icons in the
//  main module.

using System;

namespace Legends_Quest_Plugin
{
    partial class Update_Icons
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
            this.progressbarUpdateIcons = new System.Windows.Forms.ProgressBar();
            this.labelUpdateIconsInfo = new System.Windows.Forms.Label();
            this.buttonUpdateIconsCancel = new System.Windows.Forms.Button();
            this.buttonUpdateIconsUpdate = new System.Windows.Forms.Button();
            this.labelRewardCount = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // progressbarUpdateIcons
            // 
            this.progressbarUpdateIcons.Location = new System.Drawing.Point(117, 128);
            this.progressbarUpdateIcons.Name = "progressbarUpdateIcons";
            this.progressbarUpdateIcons.Size = new System.Drawing.Size(316, 43);
            this.progressbarUpdateIcons.TabIndex = 0;
            // 
            // labelUpdateIconsInfo
            // 
            this.labelUpdateIconsInfo.AutoSize = true;
            this.labelUpdateIconsInfo.Location = new System.Drawing.Point(83, 62);
            this.labelUpdateIconsInfo.Name = "labelUpdateIconsInfo";
            this.labelUpdateIconsInfo.Size = new System.Drawing.Size(384, 13);
            this.labelUpdateIconsInfo.TabIndex = 1;
            this.labelUpdateIconsInfo.Text = "Proceed with updating icon for each recipe using current toolset item blueprints" +
                "?";
            // 
            // buttonUpdateIconsCancel
            // 
            this.buttonUpdateIconsCancel.Location = new System.Drawing.Point(159, 241);
            this.buttonUpdateIconsCancel.Name = "buttonUpdateIconsCancel";
            this.buttonUpdateIconsCancel.Size = new System.Drawing.Size(106, 33);
            this.buttonUpdateIconsCancel.TabIndex = 62;
            this.buttonUpdateIconsCancel.Text = "&Cancel";
            this.buttonUpdateIconsCancel.UseVisualStyleBackColor = true;
            this.buttonUpdateIconsCancel.Click += new System.EventHandler(this.buttonUpdateIconsCancel_Click);
            // 
            // buttonUpdateIconsUpdate
            // 
            this.buttonUpdateIconsUpdate.Location = new System.Drawing.Point(286, 241);
            this.buttonUpdateIconsUpdate.Name = "buttonUpdateIconsUpdate";
            this.buttonUpdateIconsUpdate.Size = new System.Drawing.Size(106, 33);
            this.buttonUpdateIconsUpdate.TabIndex = 63;
            this.buttonUpdateIconsUpdate.Text = "Update";
            this.buttonUpdateIconsUpdate.UseVisualStyleBackColor = true;
            this.buttonUpdateIconsUpdate.Click += new System.EventHandler(this.buttonUpdateIconsUpdate_Click);
            // 
            // labelRewardCount
            // 
            this.labelRewardCount.AutoSize = true;
            this.labelRewardCount.Location = new System.Drawing.Point(187, 93);
            this.labelRewardCount.Name = "labelRewardCount";
            this.labelRewardCount.Size = new System.Drawing.Size(177, 13);
            this.labelRewardCount.TabIndex = 64;
            this.labelRewardCount.Text = "There are x recipes in the database.";
            // 
            // Update_Icons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(550, 348);
            this.Controls.Add(this.labelRewardCount);
            this.Controls.Add(this.buttonUpdateIconsUpdate);
            this.Controls.Add(this.buttonUpdateIconsCancel);
            this.Controls.Add(this.labelUpdateIconsInfo);
            this.Controls.Add(this.progressbarUpdateIcons);
            this.Name = "Update_Icons";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Icons";
            this.Load += new System.EventHandler(this.Update_Icons_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressbarUpdateIcons;
        private System.Windows.Forms.Label labelUpdateIconsInfo;
        private System.Windows.Forms.Button buttonUpdateIconsCancel;
        private System.Windows.Forms.Button buttonUpdateIconsUpdate;
        private System.Windows.Forms.Label labelRewardCount;
    }
}
