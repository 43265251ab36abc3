using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AboPersistance.Updating
{
  public partial class UpdateForm : Form
  {
    private IContainer components = null;
    private Button btnCancel;
    private Button btnOk;
    private Label lblStatus;
    private ProgressBar progressBar;

    private string Title
    {
      get { return this.Text; }
      set { this.Text = value; }
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
        components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      var resources = new ComponentResourceManager(typeof (UpdateForm));
      btnCancel = new Button();
      btnOk = new Button();
      lblStatus = new Label();
      progressBar = new ProgressBar();
      SuspendLayout();
      // 
      // btnCancel
      // 
      resources.ApplyResources(btnCancel, "btnCancel");
      btnCancel.Name = "btnCancel";
      btnCancel.UseVisualStyleBackColor = true;
      btnCancel.Click += new EventHandler(btnCancel_Click);
      // 
      // btnOk
      // 
      resources.ApplyResources(btnOk, "btnOk");
      btnOk.Name = "btnOk";
      btnOk.UseVisualStyleBackColor = true;
      btnOk.Click += new EventHandler(btnOk_Click);
      // 
      // lblStatus
      // 
      resources.ApplyResources(lblStatus, "lblStatus");
      lblStatus.Name = "lblStatus";
      // 
      // progressBar
      // 
      resources.ApplyResources(progressBar, "progressBar");
      progressBar.Name = "progressBar";
      progressBar.Style = ProgressBarStyle.Marquee;
      // 
      // UpdateForm
      // 
      resources.ApplyResources(this, "$this");
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(progressBar);
      Controls.Add(lblStatus);
      Controls.Add(btnOk);
      Controls.Add(btnCancel);
      FormBorderStyle = FormBorderStyle.FixedSingle;
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "UpdateForm";
      ResumeLayout(false);
    }
  }
}
