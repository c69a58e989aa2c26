namespace MosaicDotNet
{
    partial class DBCreatorForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.styleManager = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.searchImagesButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.searchChildFoldersCheckBox = new System.Windows.Forms.CheckBox();
            this.foundImagesListBox = new System.Windows.Forms.CheckedListBox();
            this.searchStatusLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.qualityLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.qualitySlider = new System.Windows.Forms.TrackBar();
            this.kryptonPanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.createDBButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchImagesButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchStatusLabel)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualitySlider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).BeginInit();
            this.kryptonPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.createDBButton)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.searchImagesButton);
            this.groupBox1.Controls.Add(this.searchChildFoldersCheckBox);
            this.groupBox1.Controls.Add(this.foundImagesListBox);
            this.groupBox1.Controls.Add(this.searchStatusLabel);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(448, 199);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Bildsuche";
            // 
            // searchImagesButton
            // 
            this.searchImagesButton.Location = new System.Drawing.Point(324, 166);
            this.searchImagesButton.Name = "searchImagesButton";
            this.searchImagesButton.Size = new System.Drawing.Size(117, 25);
            this.searchImagesButton.TabIndex = 3;
            this.searchImagesButton.Values.Text = "Bilder suchen";
            this.searchImagesButton.Click += new System.EventHandler(this.searchImagesButton_Click);
            // 
            // searchChildFoldersCheckBox
            // 
            this.searchChildFoldersCheckBox.AutoSize = true;
            this.searchChildFoldersCheckBox.Location = new System.Drawing.Point(6, 174);
            this.searchChildFoldersCheckBox.Name = "searchChildFoldersCheckBox";
            this.searchChildFoldersCheckBox.Size = new System.Drawing.Size(165, 17);
            this.searchChildFoldersCheckBox.TabIndex = 2;
            this.searchChildFoldersCheckBox.Text = "Unterordner mit Durchsuchen";
            this.searchChildFoldersCheckBox.UseVisualStyleBackColor = true;
            // 
            // foundImagesListBox
            // 
            this.foundImagesListBox.FormattingEnabled = true;
            this.foundImagesListBox.Location = new System.Drawing.Point(6, 51);
            this.foundImagesListBox.Name = "foundImagesListBox";
            this.foundImagesListBox.Size = new System.Drawing.Size(435, 109);
            this.foundImagesListBox.TabIndex = 1;
            // 
            // searchStatusLabel
            // 
            this.searchStatusLabel.AutoSize = true;
            this.searchStatusLabel.Location = new System.Drawing.Point(6, 19);
            this.searchStatusLabel.Name = "searchStatusLabel";
            this.searchStatusLabel.Size = new System.Drawing.Size(114, 26);
            this.searchStatusLabel.TabIndex = 0;
            this.searchStatusLabel.Values.Text = "keine Suche";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.kryptonLabel4);
            this.groupBox2.Controls.Add(this.qualityLabel);
            this.groupBox2.Controls.Add(this.qualitySlider);
            this.groupBox2.Location = new System.Drawing.Point(12, 217);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(448, 101);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Erstellung";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.AutoSize = true;
            this.kryptonLabel4.Location = new System.Drawing.Point(6, 70);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(368, 22);
            this.kryptonLabel4.TabIndex = 3;
            this.kryptonLabel4.Values.ExtraText = "1 - gute Qualität, langsam    5 - schlechtere Qualität, schnell";
            this.kryptonLabel4.Values.Text = "";
            // 
            // qualityLabel
            // 
            this.qualityLabel.AutoSize = true;
            this.qualityLabel.Location = new System.Drawing.Point(229, 42);
            this.qualityLabel.Name = "qualityLabel";
            this.qualityLabel.Size = new System.Drawing.Size(73, 22);
            this.qualityLabel.TabIndex = 1;
            this.qualityLabel.Values.ExtraText = "Qualität: 3";
            this.qualityLabel.Values.Text = "";
            // 
            // qualitySlider
            // 
            this.qualitySlider.LargeChange = 2;
            this.qualitySlider.Location = new System.Drawing.Point(6, 19);
            this.qualitySlider.Maximum = 5;
            this.qualitySlider.Minimum = 1;
            this.qualitySlider.Name = "qualitySlider";
            this.qualitySlider.Size = new System.Drawing.Size(217, 45);
            this.qualitySlider.TabIndex = 0;
            this.qualitySlider.Value = 3;
            this.qualitySlider.Scroll += new System.EventHandler(this.qualitySlider_Scroll);
            // 
            // kryptonPanel1
            // 
            this.kryptonPanel1.Controls.Add(this.createDBButton);
            this.kryptonPanel1.Controls.Add(this.progressBar);
            this.kryptonPanel1.Controls.Add(this.groupBox1);
            this.kryptonPanel1.Controls.Add(this.groupBox2);
            this.kryptonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonPanel1.Location = new System.Drawing.Point(0, 0);
            this.kryptonPanel1.Name = "kryptonPanel1";
            this.kryptonPanel1.Size = new System.Drawing.Size(472, 365);
            this.kryptonPanel1.TabIndex = 2;
            // 
            // createDBButton
            // 
            this.createDBButton.Location = new System.Drawing.Point(336, 324);
            this.createDBButton.Name = "createDBButton";
            this.createDBButton.Size = new System.Drawing.Size(124, 25);
            this.createDBButton.TabIndex = 3;
            this.createDBButton.Values.Text = "Datenbank erstellen";
            this.createDBButton.Click += new System.EventHandler(this.createDBButton_Click);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(12, 324);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(318, 25);
            this.progressBar.TabIndex = 2;
            // 
            // DBCreatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 365);
            this.Controls.Add(this.kryptonPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "DBCreatorForm";
            this.ShowInTaskbar = false;
            this.Text = "Datenbankersteller";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchImagesButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchStatusLabel)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualityLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.qualitySlider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPanel1)).EndInit();
            this.kryptonPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.createDBButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ComponentFactory.Krypton.Toolkit.KryptonManager styleManager;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton searchImagesButton;
        private System.Windows.Forms.CheckBox searchChildFoldersCheckBox;
        private System.Windows.Forms.CheckedListBox foundImagesListBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel searchStatusLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel kryptonPanel1;
        private System.Windows.Forms.TrackBar qualitySlider;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel qualityLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton createDBButton;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
