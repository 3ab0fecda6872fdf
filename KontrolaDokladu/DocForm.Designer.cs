namespace KontrolaDokladu
{
    partial class DocForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton radioButtonSKPV;
        private System.Windows.Forms.RadioButton radioButtonSKMP;
        private System.Windows.Forms.TextBox textBoxNumber;
        private System.Windows.Forms.NumericUpDown numericUpDownSklad;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.Button closeBtn;
        private System.Windows.Forms.Button buttonOpen;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.radioButtonSKPV = new System.Windows.Forms.RadioButton();
            this.radioButtonSKMP = new System.Windows.Forms.RadioButton();
            this.textBoxNumber = new System.Windows.Forms.TextBox();
            this.numericUpDownSklad = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.statusLabel = new System.Windows.Forms.Label();
            this.headerLabel = new System.Windows.Forms.Label();
            this.closeBtn = new System.Windows.Forms.Button();
            this.buttonOpen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioButtonSKPV
            // 
            this.radioButtonSKPV.Checked = true;
            this.radioButtonSKPV.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.radioButtonSKPV.Location = new System.Drawing.Point(3, 35);
            this.radioButtonSKPV.Name = "radioButtonSKPV";
            this.radioButtonSKPV.Size = new System.Drawing.Size(140, 28);
            this.radioButtonSKPV.TabIndex = 2;
            this.radioButtonSKPV.Text = "Výdejka";
            // 
            // radioButtonSKMP
            // 
            this.radioButtonSKMP.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.radioButtonSKMP.Location = new System.Drawing.Point(151, 35);
            this.radioButtonSKMP.Name = "radioButtonSKMP";
            this.radioButtonSKMP.Size = new System.Drawing.Size(150, 28);
            this.radioButtonSKMP.TabIndex = 3;
            this.radioButtonSKMP.Text = "Převodka";
            // 
            // textBoxNumber
            // 
            this.textBoxNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxNumber.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.textBoxNumber.Location = new System.Drawing.Point(100, 72);
            this.textBoxNumber.Name = "textBoxNumber";
            this.textBoxNumber.Size = new System.Drawing.Size(201, 31);
            this.textBoxNumber.TabIndex = 0;
            // 
            // numericUpDownSklad
            // 
            this.numericUpDownSklad.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDownSklad.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.numericUpDownSklad.Location = new System.Drawing.Point(198, 112);
            this.numericUpDownSklad.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownSklad.Name = "numericUpDownSklad";
            this.numericUpDownSklad.Size = new System.Drawing.Size(103, 32);
            this.numericUpDownSklad.TabIndex = 1;
            this.numericUpDownSklad.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 28);
            this.label1.Text = "Číslo";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 115);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 28);
            this.label2.Text = "Sklad";
            // 
            // statusLabel
            // 
            this.statusLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statusLabel.BackColor = System.Drawing.Color.Black;
            this.statusLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.statusLabel.ForeColor = System.Drawing.Color.White;
            this.statusLabel.Location = new System.Drawing.Point(-1, 267);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(320, 28);
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // headerLabel
            // 
            this.headerLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.headerLabel.BackColor = System.Drawing.Color.Black;
            this.headerLabel.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.headerLabel.ForeColor = System.Drawing.Color.White;
            this.headerLabel.Location = new System.Drawing.Point(-1, 0);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(320, 28);
            this.headerLabel.Text = "Výběr dokladu";
            this.headerLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // closeBtn
            // 
            this.closeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.closeBtn.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.closeBtn.Location = new System.Drawing.Point(2, 225);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(70, 39);
            this.closeBtn.TabIndex = 20;
            this.closeBtn.Text = "Zpět";
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // buttonOpen
            // 
            this.buttonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOpen.Font = new System.Drawing.Font("Tahoma", 15F, System.Drawing.FontStyle.Regular);
            this.buttonOpen.Location = new System.Drawing.Point(204, 225);
            this.buttonOpen.Name = "buttonOpen";
            this.buttonOpen.Size = new System.Drawing.Size(110, 39);
            this.buttonOpen.TabIndex = 10;
            this.buttonOpen.Text = "Otevřít";
            this.buttonOpen.Click += new System.EventHandler(this.buttonOpen_Click);
            // 
            // DocForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(318, 295);
            this.Controls.Add(this.buttonOpen);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDownSklad);
            this.Controls.Add(this.textBoxNumber);
            this.Controls.Add(this.radioButtonSKMP);
            this.Controls.Add(this.radioButtonSKPV);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "DocForm";
            this.Text = "Výběr dokladu";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DocForm_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
