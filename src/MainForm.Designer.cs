using System.Windows.Forms;
using System;

namespace Decision_Q_Rank
{
    public partial class MainForm : System.Windows.Forms.Form
    {

        // フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // 'Windows フォーム デザイナ' で必要です。
        private System.ComponentModel.IContainer components = null;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            lblResultDataFileName = new Label();
            this.SuspendLayout();

            lblResultDataFileName.AutoSize = true;
            lblResultDataFileName.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblResultDataFileName.Location = new System.Drawing.Point(12, 11);
            lblResultDataFileName.Name = "lblResultDataFileName";
            lblResultDataFileName.TabIndex = 0;
            // MainForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 464);
            this.Controls.Add(lblResultDataFileName);
            this.Name = "MainForm";
            this.Text = "資格級判定";
            this.Load += new EventHandler(MainForm_Load);
            this.FormClosed += new FormClosedEventHandler(MainForm_FormClosed);

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label lblResultDataFileName;
    }

}
