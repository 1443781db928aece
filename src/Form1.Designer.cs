namespace Ugate3_100cisel
{
    partial class Form1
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
            this.tbCisla = new System.Windows.Forms.TextBox();
            this.btnNacist = new System.Windows.Forms.Button();
            this.btnUlozit = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tbCisla
            // 
            this.tbCisla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tbCisla.Location = new System.Drawing.Point(24, 30);
            this.tbCisla.Multiline = true;
            this.tbCisla.Name = "tbCisla";
            this.tbCisla.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbCisla.Size = new System.Drawing.Size(185, 395);
            this.tbCisla.TabIndex = 83;
            // 
            // btnNacist
            // 
            this.btnNacist.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnNacist.Location = new System.Drawing.Point(232, 59);
            this.btnNacist.Name = "btnNacist";
            this.btnNacist.Size = new System.Drawing.Size(132, 23);
            this.btnNacist.TabIndex = 85;
            this.btnNacist.Text = "Načíst ze souboru";
            this.btnNacist.UseVisualStyleBackColor = true;
            this.btnNacist.Click += new System.EventHandler(this.btnNacist_Click);
            // 
            // btnUlozit
            // 
            this.btnUlozit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnUlozit.Location = new System.Drawing.Point(232, 30);
            this.btnUlozit.Name = "btnUlozit";
            this.btnUlozit.Size = new System.Drawing.Size(132, 23);
            this.btnUlozit.TabIndex = 84;
            this.btnUlozit.Text = "Uložit do souboru";
            this.btnUlozit.UseVisualStyleBackColor = true;
            this.btnUlozit.Click += new System.EventHandler(this.btnUlozit_Click);
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textBox1.Location = new System.Drawing.Point(230, 250);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(185, 175);
            this.textBox1.TabIndex = 86;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 468);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.btnNacist);
            this.Controls.Add(this.btnUlozit);
            this.Controls.Add(this.tbCisla);
            this.Name = "Form1";
            this.Text = "uGate3-group V1.0.0";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbCisla;
        private System.Windows.Forms.Button btnNacist;
        private System.Windows.Forms.Button btnUlozit;
        private System.Windows.Forms.TextBox textBox1;

    }
}
