namespace BrireRel
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.carField = new CarField();
            this.SuspendLayout();
            // 
            // carField
            // 
            this.carField.Location = new Point(0, 0);
            this.carField.Name = "carField";
            this.carField.Size = new Size(640, 480);
            // 
            // MainForm
            // 
            this.ClientSize = new Size(640, 480);
            this.Controls.Add(this.carField);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "MainForm";
            this.Text = "Автомат управления машиной";
            this.ResumeLayout(false);
        }

        #endregion

        private CarField carField;
    }
}
