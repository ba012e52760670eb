namespace Automatas_4E_5E
{
    partial class Automatas
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DataTop10 = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtTheBest = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtNumAutomatas = new System.Windows.Forms.TextBox();
            this.Sel4E = new System.Windows.Forms.CheckBox();
            this.Sel5E = new System.Windows.Forms.CheckBox();
            this.Sel3E = new System.Windows.Forms.CheckBox();
            this.Sel2E = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtTheBestPoints = new System.Windows.Forms.TextBox();
            this.BtnCheck = new System.Windows.Forms.Button();
            this.GrpSelects = new System.Windows.Forms.GroupBox();
            this.ChargeBox = new System.Windows.Forms.GroupBox();
            this.TextCarga = new System.Windows.Forms.RichTextBox();
            this.StatusAutomatas = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.GrpStart = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.DataTop10)).BeginInit();
            this.GrpSelects.SuspendLayout();
            this.ChargeBox.SuspendLayout();
            this.GrpStart.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DataTop10
            // 
            this.DataTop10.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataTop10.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DataTop10.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataTop10.DefaultCellStyle = dataGridViewCellStyle2;
            this.DataTop10.Location = new System.Drawing.Point(10, 18);
            this.DataTop10.Name = "DataTop10";
            this.DataTop10.Size = new System.Drawing.Size(460, 299);
            this.DataTop10.TabIndex = 0;
            this.DataTop10.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.DataTop10_CellFormatting);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(124, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Top 10 Automatas";
            // 
            // TxtTheBest
            // 
            this.TxtTheBest.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtTheBest.Location = new System.Drawing.Point(502, 183);
            this.TxtTheBest.Name = "TxtTheBest";
            this.TxtTheBest.ReadOnly = true;
            this.TxtTheBest.Size = new System.Drawing.Size(245, 26);
            this.TxtTheBest.TabIndex = 2;
            this.TxtTheBest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(499, 167);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 17);
            this.label2.TabIndex = 3;
            this.label2.Text = "El mejor Automata";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(499, 272);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(147, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Automatas depurados";
            // 
            // TxtNumAutomatas
            // 
            this.TxtNumAutomatas.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtNumAutomatas.Location = new System.Drawing.Point(502, 288);
            this.TxtNumAutomatas.Name = "TxtNumAutomatas";
            this.TxtNumAutomatas.Size = new System.Drawing.Size(245, 26);
            this.TxtNumAutomatas.TabIndex = 4;
            this.TxtNumAutomatas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Sel4E
            // 
            this.Sel4E.AutoSize = true;
            this.Sel4E.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sel4E.Location = new System.Drawing.Point(6, 71);
            this.Sel4E.Name = "Sel4E";
            this.Sel4E.Size = new System.Drawing.Size(90, 21);
            this.Sel4E.TabIndex = 6;
            this.Sel4E.Text = "4 Estados";
            this.Sel4E.UseVisualStyleBackColor = true;
            // 
            // Sel5E
            // 
            this.Sel5E.AutoSize = true;
            this.Sel5E.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sel5E.Location = new System.Drawing.Point(6, 94);
            this.Sel5E.Name = "Sel5E";
            this.Sel5E.Size = new System.Drawing.Size(90, 21);
            this.Sel5E.TabIndex = 7;
            this.Sel5E.Text = "5 Estados";
            this.Sel5E.UseVisualStyleBackColor = true;
            // 
            // Sel3E
            // 
            this.Sel3E.AutoSize = true;
            this.Sel3E.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sel3E.Location = new System.Drawing.Point(6, 48);
            this.Sel3E.Name = "Sel3E";
            this.Sel3E.Size = new System.Drawing.Size(90, 21);
            this.Sel3E.TabIndex = 8;
            this.Sel3E.Text = "3 Estados";
            this.Sel3E.UseVisualStyleBackColor = true;
            // 
            // Sel2E
            // 
            this.Sel2E.AutoSize = true;
            this.Sel2E.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Sel2E.Location = new System.Drawing.Point(6, 25);
            this.Sel2E.Name = "Sel2E";
            this.Sel2E.Size = new System.Drawing.Size(90, 21);
            this.Sel2E.TabIndex = 9;
            this.Sel2E.Text = "2 Estados";
            this.Sel2E.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(499, 217);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(166, 17);
            this.label4.TabIndex = 11;
            this.label4.Text = "Tiempo en prisión (años)";
            // 
            // TxtTheBestPoints
            // 
            this.TxtTheBestPoints.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxtTheBestPoints.Location = new System.Drawing.Point(502, 233);
            this.TxtTheBestPoints.Name = "TxtTheBestPoints";
            this.TxtTheBestPoints.ReadOnly = true;
            this.TxtTheBestPoints.Size = new System.Drawing.Size(245, 26);
            this.TxtTheBestPoints.TabIndex = 10;
            this.TxtTheBestPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // BtnCheck
            // 
            this.BtnCheck.Enabled = false;
            this.BtnCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnCheck.Location = new System.Drawing.Point(21, 118);
            this.BtnCheck.Name = "BtnCheck";
            this.BtnCheck.Size = new System.Drawing.Size(75, 28);
            this.BtnCheck.TabIndex = 12;
            this.BtnCheck.Text = "Aceptar";
            this.BtnCheck.UseVisualStyleBackColor = true;
            // 
            // GrpSelects
            // 
            this.GrpSelects.Controls.Add(this.BtnCheck);
            this.GrpSelects.Controls.Add(this.Sel2E);
            this.GrpSelects.Controls.Add(this.Sel3E);
            this.GrpSelects.Controls.Add(this.Sel5E);
            this.GrpSelects.Controls.Add(this.Sel4E);
            this.GrpSelects.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GrpSelects.Location = new System.Drawing.Point(568, 12);
            this.GrpSelects.Name = "GrpSelects";
            this.GrpSelects.Size = new System.Drawing.Size(119, 152);
            this.GrpSelects.TabIndex = 13;
            this.GrpSelects.TabStop = false;
            this.GrpSelects.Text = "Selectores";
            // 
            // ChargeBox
            // 
            this.ChargeBox.Controls.Add(this.TextCarga);
            this.ChargeBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChargeBox.Location = new System.Drawing.Point(567, 12);
            this.ChargeBox.Name = "ChargeBox";
            this.ChargeBox.Size = new System.Drawing.Size(120, 152);
            this.ChargeBox.TabIndex = 14;
            this.ChargeBox.TabStop = false;
            this.ChargeBox.Text = "Cargando...";
            // 
            // TextCarga
            // 
            this.TextCarga.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TextCarga.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.TextCarga.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TextCarga.Location = new System.Drawing.Point(6, 22);
            this.TextCarga.Name = "TextCarga";
            this.TextCarga.ReadOnly = true;
            this.TextCarga.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.TextCarga.Size = new System.Drawing.Size(108, 116);
            this.TextCarga.TabIndex = 17;
            this.TextCarga.Text = "";
            // 
            // StatusAutomatas
            // 
            this.StatusAutomatas.Font = new System.Drawing.Font("SimSun", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatusAutomatas.Location = new System.Drawing.Point(68, 321);
            this.StatusAutomatas.Name = "StatusAutomatas";
            this.StatusAutomatas.ReadOnly = true;
            this.StatusAutomatas.Size = new System.Drawing.Size(101, 24);
            this.StatusAutomatas.TabIndex = 16;
            this.StatusAutomatas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(11, 324);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 17);
            this.label5.TabIndex = 17;
            this.label5.Text = "Estado";
            // 
            // GrpStart
            // 
            this.GrpStart.Controls.Add(this.panel1);
            this.GrpStart.Controls.Add(this.label8);
            this.GrpStart.Controls.Add(this.button1);
            this.GrpStart.Location = new System.Drawing.Point(-6, -18);
            this.GrpStart.Name = "GrpStart";
            this.GrpStart.Size = new System.Drawing.Size(776, 381);
            this.GrpStart.TabIndex = 18;
            this.GrpStart.TabStop = false;
            this.GrpStart.Text = "groupBox1";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Location = new System.Drawing.Point(112, 103);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(576, 157);
            this.panel1.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(15, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(530, 24);
            this.label6.TabIndex = 1;
            this.label6.Text = "Este sistema es realizado por el equipo:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(16, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(338, 18);
            this.label11.TabIndex = 6;
            this.label11.Text = "- Ramírez Soto Luis Alberto";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(16, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(248, 18);
            this.label7.TabIndex = 2;
            this.label7.Text = "- Torres Vega Mario Andrés";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(16, 91);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(208, 18);
            this.label10.TabIndex = 5;
            this.label10.Text = "- Ortiz Luna Pablo";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("SimSun", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(16, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(338, 18);
            this.label9.TabIndex = 4;
            this.label9.Text = "- Navarro Ríos Diego Armando";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("SimSun", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(231, 63);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(309, 24);
            this.label8.TabIndex = 3;
            this.label8.Text = "Problema del Prisionero";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.button1.BackColor = System.Drawing.Color.PeachPuff;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(320, 274);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(155, 53);
            this.button1.TabIndex = 0;
            this.button1.Text = "Ir al sistema";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.NavajoWhite;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(676, 328);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(88, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "Ver Equipo";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.TxtTheBest);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.StatusAutomatas);
            this.panel2.Controls.Add(this.TxtNumAutomatas);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.TxtTheBestPoints);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.DataTop10);
            this.panel2.Controls.Add(this.ChargeBox);
            this.panel2.Controls.Add(this.GrpSelects);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Location = new System.Drawing.Point(-1, -1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(765, 364);
            this.panel2.TabIndex = 19;
            // 
            // Automatas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(760, 349);
            this.Controls.Add(this.GrpStart);
            this.Controls.Add(this.panel2);
            this.Name = "Automatas";
            this.Text = "Automatas";
            ((System.ComponentModel.ISupportInitialize)(this.DataTop10)).EndInit();
            this.GrpSelects.ResumeLayout(false);
            this.GrpSelects.PerformLayout();
            this.ChargeBox.ResumeLayout(false);
            this.GrpStart.ResumeLayout(false);
            this.GrpStart.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView DataTop10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TxtTheBest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtNumAutomatas;
        private System.Windows.Forms.CheckBox Sel4E;
        private System.Windows.Forms.CheckBox Sel5E;
        private System.Windows.Forms.CheckBox Sel3E;
        private System.Windows.Forms.CheckBox Sel2E;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox TxtTheBestPoints;
        private System.Windows.Forms.Button BtnCheck;
        private System.Windows.Forms.GroupBox GrpSelects;
        private System.Windows.Forms.GroupBox ChargeBox;
        private System.Windows.Forms.TextBox StatusAutomatas;
        private System.Windows.Forms.RichTextBox TextCarga;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox GrpStart;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel2;
    }
}
