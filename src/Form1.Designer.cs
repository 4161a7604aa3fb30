using System.Windows.Forms;
using System;

namespace Decision_Q_Rank
{
    public partial class Form1 : System.Windows.Forms.Form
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

        // メモ : 以下のプロシージャは 'Windows フォーム デザイナ' で必要です。
        // 'Windows フォーム デザイナ' を使用して変更できます。  
        // コード エディターを使って変更しないでください。
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            btnSelect = new Button();
            btnCancel = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblSelectedDirectory = new Label();
            btnSelectDirectory = new Button();
            FolderBrowserDialog1 = new FolderBrowserDialog();

            ((System.ComponentModel.ISupportInitialize)(DataGridView1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();

            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.AllowUserToDeleteRows = false;
            this.DataGridView1.AllowUserToResizeColumns = false;
            this.DataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.DataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Location = new System.Drawing.Point(6, 45);
            this.DataGridView1.MultiSelect = false;
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.ReadOnly = true;
            this.DataGridView1.RowHeadersVisible = false;
            this.DataGridView1.RowTemplate.Height = 21;
            this.DataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView1.Size = new System.Drawing.Size(580, 375);
            this.DataGridView1.TabIndex = 19;

            btnSelect.BackColor = System.Drawing.Color.FromArgb(128, 255, 255);
            btnSelect.Location = new System.Drawing.Point(3, 3);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new System.Drawing.Size(84, 29);
            btnSelect.TabIndex = 3;
            btnSelect.Text = "選択";
            btnSelect.UseVisualStyleBackColor = false;
            btnSelect.Click += new EventHandler(btnSelect_Click);

            btnCancel.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            btnCancel.Location = new System.Drawing.Point(93, 3);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(84, 29);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "キャンセル";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);

            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50.0f));
            tableLayoutPanel1.Controls.Add(btnSelect, 0, 0);
            tableLayoutPanel1.Controls.Add(btnCancel, 1, 0);
            tableLayoutPanel1.Location = new System.Drawing.Point(406, 426);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 50.0f));
            tableLayoutPanel1.Size = new System.Drawing.Size(180, 35);
            tableLayoutPanel1.TabIndex = 22;

            lblSelectedDirectory.AutoSize = true;
            lblSelectedDirectory.Font = new System.Drawing.Font("MS UI Gothic", 12.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            lblSelectedDirectory.Location = new System.Drawing.Point(132, 11);
            lblSelectedDirectory.Name = "lblSelectedDirectory";
            lblSelectedDirectory.Size = new System.Drawing.Size(35, 16);
            lblSelectedDirectory.TabIndex = 21;
            lblSelectedDirectory.Text = "c:\\\\";
            btnSelectDirectory.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            btnSelectDirectory.Location = new System.Drawing.Point(6, 3);
            btnSelectDirectory.Name = "btnSelectDirectory";
            btnSelectDirectory.Size = new System.Drawing.Size(120, 36);
            btnSelectDirectory.TabIndex = 20;
            btnSelectDirectory.Text = "ディレクトリの変更";
            btnSelectDirectory.UseVisualStyleBackColor = false;
            btnSelectDirectory.Click += new EventHandler(btnSelectDirectory_Click);
            // Form1
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 12.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(592, 464);
            this.Controls.Add(DataGridView1);
            this.Controls.Add(tableLayoutPanel1);
            this.Controls.Add(lblSelectedDirectory);
            this.Controls.Add(btnSelectDirectory);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new EventHandler(Form1_Load);

            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DataGridView DataGridView1;
        private Button btnSelect;
        private Button btnCancel;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblSelectedDirectory;
        private Button btnSelectDirectory;
        private FolderBrowserDialog FolderBrowserDialog1;
    }

}
