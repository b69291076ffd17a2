namespace Time_Ex
{
  partial class frmAlarm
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

    #region Vom Windows Form-Designer generierter Code

    /// <summary>
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.lblText = new System.Windows.Forms.Label();
      this.ckbRepeat = new System.Windows.Forms.CheckBox();
      this.nudMinutes = new System.Windows.Forms.NumericUpDown();
      this.lblMinutes = new System.Windows.Forms.Label();
      this.btnOK = new Toolbox.BButton();
      this.timClose = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).BeginInit();
      this.SuspendLayout();
      // 
      // lblText
      // 
      this.lblText.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.lblText.Location = new System.Drawing.Point(12, 12);
      this.lblText.Name = "lblText";
      this.lblText.Size = new System.Drawing.Size(300, 60);
      this.lblText.TabIndex = 0;
      this.lblText.Text = "Alarm";
      this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // ckbRepeat
      // 
      this.ckbRepeat.AutoSize = true;
      this.ckbRepeat.Location = new System.Drawing.Point(12, 87);
      this.ckbRepeat.Name = "ckbRepeat";
      this.ckbRepeat.Size = new System.Drawing.Size(99, 17);
      this.ckbRepeat.TabIndex = 1;
      this.ckbRepeat.Text = "Wiederholen in";
      this.ckbRepeat.UseVisualStyleBackColor = true;
      // 
      // nudMinutes
      // 
      this.nudMinutes.Location = new System.Drawing.Point(117, 85);
      this.nudMinutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
      this.nudMinutes.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
      this.nudMinutes.Name = "nudMinutes";
      this.nudMinutes.Size = new System.Drawing.Size(44, 20);
      this.nudMinutes.TabIndex = 2;
      this.nudMinutes.Value = new decimal(new int[] { 5, 0, 0, 0 });
      // 
      // lblMinutes
      // 
      this.lblMinutes.AutoSize = true;
      this.lblMinutes.Location = new System.Drawing.Point(167, 88);
      this.lblMinutes.Name = "lblMinutes";
      this.lblMinutes.Size = new System.Drawing.Size(45, 13);
      this.lblMinutes.TabIndex = 3;
      this.lblMinutes.Text = "Minuten";
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Image = global::Time_Ex.Properties.Resources.OK;
      this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnOK.Location = new System.Drawing.Point(227, 82);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(85, 25);
      this.btnOK.TabIndex = 4;
      this.btnOK.Text = "      OK      ";
      this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnOK.UseVisualStyleBackColor = true;
      // 
      // timClose
      // 
      this.timClose.Tick += new System.EventHandler(this.timClose_Tick);
      // 
      // frmAlarm
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(324, 119);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.lblMinutes);
      this.Controls.Add(this.nudMinutes);
      this.Controls.Add(this.ckbRepeat);
      this.Controls.Add(this.lblText);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmAlarm";
      this.ShowIcon = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Time_Ex - Alarm";
      this.TopMost = true;
      this.Shown += new System.EventHandler(this.frmAlarm_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    public System.Windows.Forms.Label lblText;
    public System.Windows.Forms.CheckBox ckbRepeat;
    public System.Windows.Forms.NumericUpDown nudMinutes;
    private System.Windows.Forms.Label lblMinutes;
    private Toolbox.BButton btnOK;
    private System.Windows.Forms.Timer timClose;
  }
}
