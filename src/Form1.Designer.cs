using System.Drawing;
using System.Windows.Forms;


namespace MelteTix
{
    public partial class Form1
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
            this.wybierz_koszyk = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.SuspendLayout();

            // 
            // wybierz_koszyk
            // 
            this.wybierz_koszyk.Location = new System.Drawing.Point(12, 12);
            this.wybierz_koszyk.Name = "wybierz_koszyk";
            this.wybierz_koszyk.Size = new System.Drawing.Size(260, 40);
            this.wybierz_koszyk.TabIndex = 0;
            this.wybierz_koszyk.Text = "Wybierz koszyk (XML)";
            this.wybierz_koszyk.UseVisualStyleBackColor = true;

            this.wybierz_koszyk.Click += new System.EventHandler(this.wybierz_koszyk_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "Koszyk MelteTix (*.xml)|*.xml";
            this.openFileDialog1.Title = "Wybierz koszyk";

            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 64);
            this.Controls.Add(this.wybierz_koszyk);
            this.Name = "Form1";
            this.Text = "MelteTix";

            this.ResumeLayout(false);
        }

        #endregion

        private Button wybierz_koszyk;
        private OpenFileDialog openFileDialog1;
    }
}
