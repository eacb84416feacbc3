namespace Norbemex.Grouper.Farben.Controls {
    partial class ButtonFarbControl {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            pBackground = new System.Windows.Forms.Panel();
            splitContainer = new System.Windows.Forms.SplitContainer();
            pMausHoverFarbe = new System.Windows.Forms.Panel();
            pMausDownFarbe = new System.Windows.Forms.Panel();
            btnMausHoverFarbe = new System.Windows.Forms.Button();
            btnMausDownFarbe = new System.Windows.Forms.Button();
            pRahmenFarbe = new System.Windows.Forms.Panel();
            btnRahmenFarbe = new System.Windows.Forms.Button();
            pHintergrundFarbe = new System.Windows.Forms.Panel();
            btnHintergrundFarbe = new System.Windows.Forms.Button();
            groupBox = new System.Windows.Forms.GroupBox();
            btnVorschau = new System.Windows.Forms.Button();
            pBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer)).BeginInit();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            groupBox.SuspendLayout();
            SuspendLayout();
            // 
            // pBackground
            // 
            pBackground.Controls.Add( splitContainer );
            pBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            pBackground.Location = new System.Drawing.Point( 0 , 0 );
            pBackground.Name = "pBackground";
            pBackground.Size = new System.Drawing.Size( 559 , 292 );
            pBackground.TabIndex = 0;
            // 
            // splitContainer
            // 
            splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer.Location = new System.Drawing.Point( 0 , 0 );
            splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            splitContainer.Panel1.Controls.Add( pMausHoverFarbe );
            splitContainer.Panel1.Controls.Add( pMausDownFarbe );
            splitContainer.Panel1.Controls.Add( btnMausHoverFarbe );
            splitContainer.Panel1.Controls.Add( btnMausDownFarbe );
            splitContainer.Panel1.Controls.Add( pRahmenFarbe );
            splitContainer.Panel1.Controls.Add( btnRahmenFarbe );
            splitContainer.Panel1.Controls.Add( pHintergrundFarbe );
            splitContainer.Panel1.Controls.Add( btnHintergrundFarbe );
            // 
            // splitContainer.Panel2
            // 
            splitContainer.Panel2.Controls.Add( groupBox );
            splitContainer.Size = new System.Drawing.Size( 559 , 292 );
            splitContainer.SplitterDistance = 200;
            splitContainer.TabIndex = 0;
            // 
            // pMausHoverFarbe
            // 
            pMausHoverFarbe.Location = new System.Drawing.Point( 132 , 131 );
            pMausHoverFarbe.Margin = new System.Windows.Forms.Padding( 5 , 3 , 5 , 5 );
            pMausHoverFarbe.Name = "pMausHoverFarbe";
            pMausHoverFarbe.Size = new System.Drawing.Size( 63 , 34 );
            pMausHoverFarbe.TabIndex = 35;
            // 
            // pMausDownFarbe
            // 
            pMausDownFarbe.Location = new System.Drawing.Point( 132 , 89 );
            pMausDownFarbe.Margin = new System.Windows.Forms.Padding( 5 , 3 , 5 , 5 );
            pMausDownFarbe.Name = "pMausDownFarbe";
            pMausDownFarbe.Size = new System.Drawing.Size( 63 , 34 );
            pMausDownFarbe.TabIndex = 34;
            // 
            // btnMausHoverFarbe
            // 
            btnMausHoverFarbe.BackColor = System.Drawing.SystemColors.ControlLight;
            btnMausHoverFarbe.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            btnMausHoverFarbe.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            btnMausHoverFarbe.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            btnMausHoverFarbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMausHoverFarbe.Font = new System.Drawing.Font( "Arial" , 9F );
            btnMausHoverFarbe.Location = new System.Drawing.Point( 5 , 131 );
            btnMausHoverFarbe.Margin = new System.Windows.Forms.Padding( 5 , 3 , 5 , 5 );
            btnMausHoverFarbe.Name = "btnMausHoverFarbe";
            btnMausHoverFarbe.Size = new System.Drawing.Size( 117 , 34 );
            btnMausHoverFarbe.TabIndex = 35;
            btnMausHoverFarbe.Text = "Maus über Button";
            btnMausHoverFarbe.UseVisualStyleBackColor = false;
            btnMausHoverFarbe.Click += btnMausHoverFarbe_Click;
            // 
            // btnMausDownFarbe
            // 
            btnMausDownFarbe.BackColor = System.Drawing.SystemColors.ControlLight;
            btnMausDownFarbe.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            btnMausDownFarbe.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            btnMausDownFarbe.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            btnMausDownFarbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMausDownFarbe.Font = new System.Drawing.Font( "Arial" , 9F );
            btnMausDownFarbe.Location = new System.Drawing.Point( 5 , 89 );
            btnMausDownFarbe.Margin = new System.Windows.Forms.Padding( 5 , 3 , 5 , 5 );
            btnMausDownFarbe.Name = "btnMausDownFarbe";
            btnMausDownFarbe.Size = new System.Drawing.Size( 117 , 34 );
            btnMausDownFarbe.TabIndex = 34;
            btnMausDownFarbe.Text = "Button Klick";
            btnMausDownFarbe.UseVisualStyleBackColor = false;
            btnMausDownFarbe.Click += btnMausDownFarbe_Click;
            // 
            // pRahmenFarbe
            // 
            pRahmenFarbe.Location = new System.Drawing.Point( 132 , 47 );
            pRahmenFarbe.Margin = new System.Windows.Forms.Padding( 5 , 3 , 5 , 5 );
            pRahmenFarbe.Name = "pRahmenFarbe";
            pRahmenFarbe.Size = new System.Drawing.Size( 63 , 34 );
            pRahmenFarbe.TabIndex = 33;
            // 
            // btnRahmenFarbe
            // 
            btnRahmenFarbe.BackColor = System.Drawing.SystemColors.ControlLight;
            btnRahmenFarbe.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            btnRahmenFarbe.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            btnRahmenFarbe.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            btnRahmenFarbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnRahmenFarbe.Font = new System.Drawing.Font( "Arial" , 9F );
            btnRahmenFarbe.Location = new System.Drawing.Point( 5 , 47 );
            btnRahmenFarbe.Margin = new System.Windows.Forms.Padding( 5 , 3 , 5 , 5 );
            btnRahmenFarbe.Name = "btnRahmenFarbe";
            btnRahmenFarbe.Size = new System.Drawing.Size( 117 , 34 );
            btnRahmenFarbe.TabIndex = 33;
            btnRahmenFarbe.Text = "Rahmen";
            btnRahmenFarbe.UseVisualStyleBackColor = false;
            btnRahmenFarbe.Click += btnRahmenFarbe_Click;
            // 
            // pHintergrundFarbe
            // 
            pHintergrundFarbe.Location = new System.Drawing.Point( 132 , 5 );
            pHintergrundFarbe.Margin = new System.Windows.Forms.Padding( 5 );
            pHintergrundFarbe.Name = "pHintergrundFarbe";
            pHintergrundFarbe.Size = new System.Drawing.Size( 63 , 34 );
            pHintergrundFarbe.TabIndex = 32;
            // 
            // btnHintergrundFarbe
            // 
            btnHintergrundFarbe.BackColor = System.Drawing.SystemColors.ControlLight;
            btnHintergrundFarbe.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            btnHintergrundFarbe.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            btnHintergrundFarbe.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            btnHintergrundFarbe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnHintergrundFarbe.Font = new System.Drawing.Font( "Arial" , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point ,  ( (byte)( 0 ) ) );
            btnHintergrundFarbe.Location = new System.Drawing.Point( 5 , 5 );
            btnHintergrundFarbe.Margin = new System.Windows.Forms.Padding( 5 );
            btnHintergrundFarbe.Name = "btnHintergrundFarbe";
            btnHintergrundFarbe.Size = new System.Drawing.Size( 117 , 34 );
            btnHintergrundFarbe.TabIndex = 31;
            btnHintergrundFarbe.Text = "Hintergrund";
            btnHintergrundFarbe.UseVisualStyleBackColor = false;
            btnHintergrundFarbe.Click += btnHintergrundFarbe_Click;
            // 
            // groupBox
            // 
            groupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupBox.Controls.Add( btnVorschau );
            groupBox.Font = new System.Drawing.Font( "Arial" , 9F , System.Drawing.FontStyle.Bold );
            groupBox.Location = new System.Drawing.Point( 5 , 5 );
            groupBox.Margin = new System.Windows.Forms.Padding( 5 );
            groupBox.Name = "groupBox";
            groupBox.Size = new System.Drawing.Size( 345 , 282 );
            groupBox.TabIndex = 0;
            groupBox.TabStop = false;
            groupBox.Text = "Vorschau";
            // 
            // btnVorschau
            // 
            btnVorschau.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnVorschau.BackColor = System.Drawing.SystemColors.ControlLight;
            btnVorschau.FlatAppearance.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            btnVorschau.FlatAppearance.MouseDownBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            btnVorschau.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            btnVorschau.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnVorschau.Font = new System.Drawing.Font( "Arial" , 15.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point ,  ( (byte)( 0 ) ) );
            btnVorschau.Location = new System.Drawing.Point( 89 , 117 );
            btnVorschau.Name = "btnVorschau";
            btnVorschau.Size = new System.Drawing.Size( 166 , 49 );
            btnVorschau.TabIndex = 30;
            btnVorschau.Text = "Beispieltext";
            btnVorschau.UseVisualStyleBackColor = false;
            // 
            // ButtonFarbControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F );
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add( pBackground );
            MinimumSize = new System.Drawing.Size( 450 , 170 );
            Name = "ButtonFarbControl";
            Size = new System.Drawing.Size( 559 , 292 );
            Load += ButtonFarbControl_Load;
            pBackground.ResumeLayout( false );
            splitContainer.Panel1.ResumeLayout( false );
            splitContainer.Panel2.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)(splitContainer)).EndInit();
            splitContainer.ResumeLayout( false );
            groupBox.ResumeLayout( false );
            ResumeLayout( false );

        }

        #endregion

        private System.Windows.Forms.Panel pBackground;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Button btnVorschau;
        private System.Windows.Forms.Button btnHintergrundFarbe;
        private System.Windows.Forms.Panel pHintergrundFarbe;
        private System.Windows.Forms.Panel pRahmenFarbe;
        private System.Windows.Forms.Button btnRahmenFarbe;
        private System.Windows.Forms.Panel pMausHoverFarbe;
        private System.Windows.Forms.Panel pMausDownFarbe;
        private System.Windows.Forms.Button btnMausHoverFarbe;
        private System.Windows.Forms.Button btnMausDownFarbe;
    }
}
