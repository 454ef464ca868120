using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Legends_Quest_Plugin
{
    public class LoadingForm : Form
    {
        private static LoadingForm LoadScreen;
        private static Thread ms_oThread;
        private static readonly ManualResetEvent ms_oHandleReady = new ManualResetEvent(false);
        static LoadingForm()
        {
        }

        /// <summary>
        /// Spawns a loading screen in a new thread
        /// </summary>
        public static void ShowLoadingScreen()
        {
            ms_oHandleReady.Reset();
            ms_oThread = new Thread(ShowForm);
            // A background thread does not keep the process alive, so an open spinner never stops
            // the host from exiting.
            ms_oThread.IsBackground = true;
            ms_oThread.Start();
            // Wait until the spinner thread has created the form and its handle.
            ms_oHandleReady.WaitOne();
        }

        /// <summary>
        /// Creates a loadingscreen then spins in a Message Pump (MsgPump).
        /// </summary>
        private static void ShowForm()
        {
            LoadScreen = new LoadingForm();
            // Reading Handle creates it on this thread, so Invoke from other threads is valid.
            IntPtr handle = LoadScreen.Handle;
            ms_oHandleReady.Set();
            // Application.Run gives this thread its own message loop; it returns once the form
            // closes, ending the thread.
            Application.Run(LoadScreen);
        }

        /// <summary>
        /// Maintain capacity to close the Form. No guarantee what thread calls.
        /// </summary>
        public static void CloseForm()
        {
            // Close is only valid on the thread that owns the form's handle, so calls from other
            // threads are marshalled with Invoke, which blocks until the close has run.
            if (LoadScreen.InvokeRequired)
            {
                LoadScreen.Invoke(new Action(CloseForm));
            }
            else
            {
                // Under Mono the editor's modal loop disables every open form, this one too, and
                // a disabled form ignores Close.
                LoadScreen.Enabled = true;
                LoadScreen.Close();
            }
        }

        #region Form code
        public LoadingForm()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so this branch only runs if designer code adds
            // components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Image = Properties.Resources.ajax_loader1;
            pictureBox1.Location = new System.Drawing.Point(5, 8);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(54, 55);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 1;
            pictureBox1.TabStop = false;
            // 
            // LoadingForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(70, 70);
            ControlBox = false;
            this.Controls.Add(this.pictureBox1);
            FormBorderStyle = FormBorderStyle.None;
            MaximizeBox = false;
            this.MaximumSize = new Size(70, 70);
            MinimizeBox = false;
            MinimumSize = new Size(70, 70);
            Name = "LoadingForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "LoadingForm";
            TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.PictureBox pictureBox1;
        #endregion
    }
}
