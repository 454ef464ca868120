/*
 * Builds a fixed-size About dialog with a logo, two labels and an OK button, then fills the labels
 * from PluginInfo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace leg_common
{
  /// <summary>
  /// Help > About of either plug-in: the logo, the plug-in's name and its version.
  /// </summary>
  public class About : Form
  {
    public About()
    {
      // Must run first, because it creates the labels that the next lines fill in.
      InitializeComponent();

      labelName.Text = PluginInfo.GetPluginName();
      labelVersion.Text = "Version " + PluginInfo.GetPluginVersionMajMin();
    }

    private void InitializeComponent()
    {
      pictureBoxLogo = new PictureBox();
      labelName = new Label();
      labelVersion = new Label();
      buttonOK = new Button();
      ((System.ComponentModel.ISupportInitialize)(pictureBoxLogo)).BeginInit();
      SuspendLayout();
      // 
      // pictureBoxLogo
      // 
      // Each plug-in embeds the placeholder logo under this name (see its project file).
      pictureBoxLogo.Image = new Bitmap(typeof(About), "logo_about.png");
      pictureBoxLogo.Location = new Point(12, 12);
      pictureBoxLogo.Name = "pictureBoxLogo";
      pictureBoxLogo.Size = new Size(120, 120);
      pictureBoxLogo.TabStop = false;
      // 
      // labelName
      // 
      labelName.AutoSize = true;
      labelName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
      labelName.Location = new Point(145, 40);
      labelName.Name = "labelName";
      // 
      // labelVersion
      // 
      labelVersion.AutoSize = true;
      labelVersion.Location = new Point(145, 70);
      labelVersion.Name = "labelVersion";
      // 
      // buttonOK
      // 
      buttonOK.DialogResult = DialogResult.OK;
      buttonOK.Location = new Point(145, 107);
      buttonOK.Name = "buttonOK";
      buttonOK.Size = new Size(75, 25);
      buttonOK.TabIndex = 0;
      buttonOK.Text = "OK";
      // 
      // About
      // 
      AcceptButton = buttonOK;
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(340, 144);
      Controls.Add(pictureBoxLogo);
      Controls.Add(labelName);
      Controls.Add(labelVersion);
      Controls.Add(buttonOK);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "About";
      ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "About";
      ((System.ComponentModel.ISupportInitialize)(pictureBoxLogo)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    private PictureBox pictureBoxLogo;
    private Label labelName;
    private Label labelVersion;
    private Button buttonOK;
  }
}
