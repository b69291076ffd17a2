namespace Time_Ex
{
  partial class frmAlarmText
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
      this.lblText = new System.Windows.Forms.Label();
      this.txtText = new System.Windows.Forms.TextBox();
      this.lblTime = new System.Windows.Forms.Label();
      this.nudHours = new System.Windows.Forms.NumericUpDown();
      this.nudMinutes = new System.Windows.Forms.NumericUpDown();
      this.ckbAktiv = new System.Windows.Forms.CheckBox();
      this.btnOK = new Toolbox.BButton();
      this.btnCancel = new Toolbox.BButton();
      ((System.ComponentModel.ISupportInitialize)(this.nudHours)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).BeginInit();
      this.SuspendLayout();
      // 
      // lblText
      // 
      this.lblText.AutoSize = true;
      this.lblText.Location = new System.Drawing.Point(12, 15);
      this.lblText.Name = "lblText";
      this.lblText.Size = new System.Drawing.Size(28, 13);
      this.lblText.TabIndex = 0;
      this.lblText.Text = "&Text";
      // 
      // txtText
      // 
      this.txtText.Location = new System.Drawing.Point(60, 12);
      this.txtText.Name = "txtText";
      this.txtText.Size = new System.Drawing.Size(270, 20);
      this.txtText.TabIndex = 1;
      // 
      // lblTime
      // 
      this.lblTime.AutoSize = true;
      this.lblTime.Location = new System.Drawing.Point(12, 43);
      this.lblTime.Name = "lblTime";
      this.lblTime.Size = new System.Drawing.Size(25, 13);
      this.lblTime.TabIndex = 2;
      this.lblTime.Text = "&Zeit";
      // 
      // nudHours
      // 
      this.nudHours.Location = new System.Drawing.Point(60, 41);
      this.nudHours.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
      this.nudHours.Name = "nudHours";
      this.nudHours.Size = new System.Drawing.Size(44, 20);
      this.nudHours.TabIndex = 3;
      // 
      // nudMinutes
      // 
      this.nudMinutes.Location = new System.Drawing.Point(110, 41);
      this.nudMinutes.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
      this.nudMinutes.Name = "nudMinutes";
      this.nudMinutes.Size = new System.Drawing.Size(44, 20);
      this.nudMinutes.TabIndex = 4;
      // 
      // ckbAktiv
      // 
      this.ckbAktiv.AutoSize = true;
      this.ckbAktiv.Location = new System.Drawing.Point(170, 42);
      this.ckbAktiv.Name = "ckbAktiv";
      this.ckbAktiv.Size = new System.Drawing.Size(50, 17);
      this.ckbAktiv.TabIndex = 5;
      this.ckbAktiv.Text = "&Aktiv";
      this.ckbAktiv.UseVisualStyleBackColor = true;
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Image = global::Time_Ex.Properties.Resources.OK;
      this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnOK.Location = new System.Drawing.Point(154, 74);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(85, 25);
      this.btnOK.TabIndex = 6;
      this.btnOK.Text = "      OK      ";
      this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Image = global::Time_Ex.Properties.Resources.Cancel;
      this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.btnCancel.Location = new System.Drawing.Point(245, 74);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(85, 25);
      this.btnCancel.TabIndex = 7;
      this.btnCancel.Text = "Abbrechen";
      this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // frmAlarmText
      // 
      this.AcceptButton = this.btnOK;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(342, 111);
      this.Controls.Add(this.btnCancel);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.ckbAktiv);
      this.Controls.Add(this.nudMinutes);
      this.Controls.Add(this.nudHours);
      this.Controls.Add(this.lblTime);
      this.Controls.Add(this.txtText);
      this.Controls.Add(this.lblText);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmAlarmText";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Alarmtext";
      ((System.ComponentModel.ISupportInitialize)(this.nudHours)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.nudMinutes)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.Label lblText;
    private System.Windows.Forms.TextBox txtText;
    private System.Windows.Forms.Label lblTime;
    private System.Windows.Forms.NumericUpDown nudHours;
    private System.Windows.Forms.NumericUpDown nudMinutes;
    private System.Windows.Forms.CheckBox ckbAktiv;
    private Toolbox.BButton btnOK;
    private Toolbox.BButton btnCancel;
  }
}
