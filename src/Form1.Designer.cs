namespace OkayCounterv2._0
{
    partial class Form1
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
            this.b_startC = new System.Windows.Forms.Button();
            this.b_startB = new System.Windows.Forms.Button();
            this.b_endB = new System.Windows.Forms.Button();
            this.b_endC = new System.Windows.Forms.Button();
            this.timerLabel = new System.Windows.Forms.TextBox();
            this.t_class = new System.Windows.Forms.Timer(this.components);
            this.tb_okay = new System.Windows.Forms.TextBox();
            this.tb_alright = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.t_refresh = new System.Windows.Forms.Timer(this.components);
            this.t_break = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // b_startC
            // 
            this.b_startC.Location = new System.Drawing.Point(32, 100);
            this.b_startC.Name = "b_startC";
            this.b_startC.Size = new System.Drawing.Size(75, 23);
            this.b_startC.TabIndex = 0;
            this.b_startC.Text = "Start Class";
            this.b_startC.UseVisualStyleBackColor = true;
            this.b_startC.Click += new System.EventHandler(this.b_startC_Click);
            // 
            // b_startB
            // 
            this.b_startB.Location = new System.Drawing.Point(113, 100);
            this.b_startB.Name = "b_startB";
            this.b_startB.Size = new System.Drawing.Size(75, 23);
            this.b_startB.TabIndex = 1;
            this.b_startB.Text = "Start Break";
            this.b_startB.UseVisualStyleBackColor = true;
            this.b_startB.Click += new System.EventHandler(this.b_startB_Click);
            // 
            // b_endB
            // 
            this.b_endB.Location = new System.Drawing.Point(194, 100);
            this.b_endB.Name = "b_endB";
            this.b_endB.Size = new System.Drawing.Size(75, 23);
            this.b_endB.TabIndex = 2;
            this.b_endB.Text = "End Break";
            this.b_endB.UseVisualStyleBackColor = true;
            this.b_endB.Click += new System.EventHandler(this.b_endB_Click);
            // 
            // b_endC
            // 
            this.b_endC.Location = new System.Drawing.Point(275, 100);
            this.b_endC.Name = "b_endC";
            this.b_endC.Size = new System.Drawing.Size(75, 23);
            this.b_endC.TabIndex = 3;
            this.b_endC.Text = "End Class";
            this.b_endC.UseVisualStyleBackColor = true;
            this.b_endC.Click += new System.EventHandler(this.b_endC_Click);
            // 
            // timerLabel
            // 
            this.timerLabel.Font = new System.Drawing.Font("Modern No. 20", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timerLabel.Location = new System.Drawing.Point(7, 35);
            this.timerLabel.Name = "timerLabel";
            this.timerLabel.ReadOnly = true;
            this.timerLabel.Size = new System.Drawing.Size(174, 59);
            this.timerLabel.TabIndex = 4;
            this.timerLabel.Text = "00:00:00";
            this.timerLabel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // t_class
            // 
            this.t_class.Interval = 1000;
            this.t_class.Tick += new System.EventHandler(this.t_class_Tick);
            // 
            // tb_okay
            // 
            this.tb_okay.Font = new System.Drawing.Font("Modern No. 20", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_okay.Location = new System.Drawing.Point(188, 36);
            this.tb_okay.Name = "tb_okay";
            this.tb_okay.ReadOnly = true;
            this.tb_okay.Size = new System.Drawing.Size(102, 59);
            this.tb_okay.TabIndex = 5;
            this.tb_okay.Text = "0000";
            this.tb_okay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_alright
            // 
            this.tb_alright.Font = new System.Drawing.Font("Modern No. 20", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_alright.Location = new System.Drawing.Point(297, 36);
            this.tb_alright.Name = "tb_alright";
            this.tb_alright.ReadOnly = true;
            this.tb_alright.Size = new System.Drawing.Size(77, 59);
            this.tb_alright.TabIndex = 6;
            this.tb_alright.Text = "000";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Modern No. 20", 15.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(153, 24);
            this.label1.TabIndex = 7;
            this.label1.Text = "Class Time Total";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Modern No. 20", 18F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(203, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 25);
            this.label2.TabIndex = 8;
            this.label2.Text = "Okays";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Modern No. 20", 18F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(292, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 25);
            this.label3.TabIndex = 9;
            this.label3.Text = "Alrights";
            // 
            // t_refresh
            // 
            this.t_refresh.Tick += new System.EventHandler(this.t_refresh_Tick);
            // 
            // t_break
            // 
            this.t_break.Interval = 1000;
            this.t_break.Tick += new System.EventHandler(this.t_break_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 130);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_alright);
            this.Controls.Add(this.tb_okay);
            this.Controls.Add(this.timerLabel);
            this.Controls.Add(this.b_endC);
            this.Controls.Add(this.b_endB);
            this.Controls.Add(this.b_startB);
            this.Controls.Add(this.b_startC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form1";
            this.Text = "Okay Counter V2.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button b_startC;
        private System.Windows.Forms.Button b_startB;
        private System.Windows.Forms.Button b_endB;
        private System.Windows.Forms.Button b_endC;
        private System.Windows.Forms.TextBox timerLabel;
        private System.Windows.Forms.Timer t_class;
        private System.Windows.Forms.TextBox tb_okay;
        private System.Windows.Forms.TextBox tb_alright;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Timer t_refresh;
        private System.Windows.Forms.Timer t_break;
    }
}
