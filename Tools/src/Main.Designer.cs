namespace Tools
{
    partial class Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.btnClose = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gboxUa = new System.Windows.Forms.GroupBox();
            this.txtbUa = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.gboxR1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtbR1 = new System.Windows.Forms.TextBox();
            this.gboxR3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtbR3 = new System.Windows.Forms.TextBox();
            this.gboxR2 = new System.Windows.Forms.GroupBox();
            this.cboxR2NotUse = new System.Windows.Forms.CheckBox();
            this.lblR2 = new System.Windows.Forms.Label();
            this.txtbR2 = new System.Windows.Forms.TextBox();
            this.gboxR4 = new System.Windows.Forms.GroupBox();
            this.cboxR4NotUse = new System.Windows.Forms.CheckBox();
            this.lblR4 = new System.Windows.Forms.Label();
            this.txtbR4 = new System.Windows.Forms.TextBox();
            this.bntCalculate = new System.Windows.Forms.Button();
            this.gboxUe = new System.Windows.Forms.GroupBox();
            this.txtbUe = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.gboxVoltage = new System.Windows.Forms.GroupBox();
            this.rbtnUa = new System.Windows.Forms.RadioButton();
            this.rbtnUe = new System.Windows.Forms.RadioButton();
            this.pboxVoltageDevider = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.gboxUa.SuspendLayout();
            this.gboxR1.SuspendLayout();
            this.gboxR3.SuspendLayout();
            this.gboxR2.SuspendLayout();
            this.gboxR4.SuspendLayout();
            this.gboxUe.SuspendLayout();
            this.gboxVoltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVoltageDevider)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.gboxUa, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.gboxR1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gboxR3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.gboxR2, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.gboxR4, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.bntCalculate, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.gboxUe, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gboxVoltage, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pboxVoltageDevider, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // gboxUa
            // 
            resources.ApplyResources(this.gboxUa, "gboxUa");
            this.gboxUa.Controls.Add(this.txtbUa);
            this.gboxUa.Controls.Add(this.label6);
            this.gboxUa.Name = "gboxUa";
            this.gboxUa.TabStop = false;
            // 
            // txtbUa
            // 
            resources.ApplyResources(this.txtbUa, "txtbUa");
            this.txtbUa.Name = "txtbUa";
            this.txtbUa.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_KeyUp);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // gboxR1
            // 
            resources.ApplyResources(this.gboxR1, "gboxR1");
            this.gboxR1.Controls.Add(this.label1);
            this.gboxR1.Controls.Add(this.txtbR1);
            this.gboxR1.Name = "gboxR1";
            this.gboxR1.TabStop = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // txtbR1
            // 
            resources.ApplyResources(this.txtbR1, "txtbR1");
            this.txtbR1.Name = "txtbR1";
            this.txtbR1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_KeyUp);
            // 
            // gboxR3
            // 
            resources.ApplyResources(this.gboxR3, "gboxR3");
            this.gboxR3.Controls.Add(this.label3);
            this.gboxR3.Controls.Add(this.txtbR3);
            this.gboxR3.Name = "gboxR3";
            this.gboxR3.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtbR3
            // 
            resources.ApplyResources(this.txtbR3, "txtbR3");
            this.txtbR3.Name = "txtbR3";
            this.txtbR3.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_KeyUp);
            // 
            // gboxR2
            // 
            resources.ApplyResources(this.gboxR2, "gboxR2");
            this.gboxR2.Controls.Add(this.cboxR2NotUse);
            this.gboxR2.Controls.Add(this.lblR2);
            this.gboxR2.Controls.Add(this.txtbR2);
            this.gboxR2.Name = "gboxR2";
            this.gboxR2.TabStop = false;
            // 
            // cboxR2NotUse
            // 
            resources.ApplyResources(this.cboxR2NotUse, "cboxR2NotUse");
            this.cboxR2NotUse.Name = "cboxR2NotUse";
            this.cboxR2NotUse.UseVisualStyleBackColor = true;
            this.cboxR2NotUse.CheckedChanged += new System.EventHandler(this.cboxNotUse_CheckedChanged);
            // 
            // lblR2
            // 
            resources.ApplyResources(this.lblR2, "lblR2");
            this.lblR2.Name = "lblR2";
            // 
            // txtbR2
            // 
            resources.ApplyResources(this.txtbR2, "txtbR2");
            this.txtbR2.Name = "txtbR2";
            this.txtbR2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_KeyUp);
            // 
            // gboxR4
            // 
            resources.ApplyResources(this.gboxR4, "gboxR4");
            this.gboxR4.Controls.Add(this.cboxR4NotUse);
            this.gboxR4.Controls.Add(this.lblR4);
            this.gboxR4.Controls.Add(this.txtbR4);
            this.gboxR4.Name = "gboxR4";
            this.gboxR4.TabStop = false;
            // 
            // cboxR4NotUse
            // 
            resources.ApplyResources(this.cboxR4NotUse, "cboxR4NotUse");
            this.cboxR4NotUse.Name = "cboxR4NotUse";
            this.cboxR4NotUse.UseVisualStyleBackColor = true;
            this.cboxR4NotUse.CheckedChanged += new System.EventHandler(this.cboxR4NotUse_CheckedChanged);
            // 
            // lblR4
            // 
            resources.ApplyResources(this.lblR4, "lblR4");
            this.lblR4.Name = "lblR4";
            // 
            // txtbR4
            // 
            resources.ApplyResources(this.txtbR4, "txtbR4");
            this.txtbR4.Name = "txtbR4";
            this.txtbR4.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_KeyUp);
            // 
            // bntCalculate
            // 
            resources.ApplyResources(this.bntCalculate, "bntCalculate");
            this.bntCalculate.Name = "bntCalculate";
            this.bntCalculate.UseVisualStyleBackColor = true;
            this.bntCalculate.Click += new System.EventHandler(this.Calculate);
            // 
            // gboxUe
            // 
            resources.ApplyResources(this.gboxUe, "gboxUe");
            this.gboxUe.Controls.Add(this.txtbUe);
            this.gboxUe.Controls.Add(this.label5);
            this.gboxUe.Name = "gboxUe";
            this.gboxUe.TabStop = false;
            // 
            // txtbUe
            // 
            resources.ApplyResources(this.txtbUe, "txtbUe");
            this.txtbUe.Name = "txtbUe";
            this.txtbUe.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Calculate_KeyUp);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // gboxVoltage
            // 
            resources.ApplyResources(this.gboxVoltage, "gboxVoltage");
            this.gboxVoltage.Controls.Add(this.rbtnUa);
            this.gboxVoltage.Controls.Add(this.rbtnUe);
            this.gboxVoltage.Name = "gboxVoltage";
            this.gboxVoltage.TabStop = false;
            // 
            // rbtnUa
            // 
            resources.ApplyResources(this.rbtnUa, "rbtnUa");
            this.rbtnUa.Name = "rbtnUa";
            this.rbtnUa.TabStop = true;
            this.rbtnUa.UseVisualStyleBackColor = true;
            this.rbtnUa.CheckedChanged += new System.EventHandler(this.rbtnUa_CheckedChanged);
            // 
            // rbtnUe
            // 
            resources.ApplyResources(this.rbtnUe, "rbtnUe");
            this.rbtnUe.Name = "rbtnUe";
            this.rbtnUe.TabStop = true;
            this.rbtnUe.UseVisualStyleBackColor = true;
            this.rbtnUe.CheckedChanged += new System.EventHandler(this.rbtnUe_CheckedChanged);
            // 
            // pboxVoltageDevider
            // 
            resources.ApplyResources(this.pboxVoltageDevider, "pboxVoltageDevider");
            this.tableLayoutPanel1.SetColumnSpan(this.pboxVoltageDevider, 3);
            this.pboxVoltageDevider.InitialImage = null;
            this.pboxVoltageDevider.Name = "pboxVoltageDevider";
            this.tableLayoutPanel1.SetRowSpan(this.pboxVoltageDevider, 2);
            this.pboxVoltageDevider.TabStop = false;
            // 
            // Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Main";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gboxUa.ResumeLayout(false);
            this.gboxUa.PerformLayout();
            this.gboxR1.ResumeLayout(false);
            this.gboxR1.PerformLayout();
            this.gboxR3.ResumeLayout(false);
            this.gboxR3.PerformLayout();
            this.gboxR2.ResumeLayout(false);
            this.gboxR2.PerformLayout();
            this.gboxR4.ResumeLayout(false);
            this.gboxR4.PerformLayout();
            this.gboxUe.ResumeLayout(false);
            this.gboxUe.PerformLayout();
            this.gboxVoltage.ResumeLayout(false);
            this.gboxVoltage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxVoltageDevider)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gboxR1;
        private System.Windows.Forms.TextBox txtbR1;
        private System.Windows.Forms.GroupBox gboxR2;
        private System.Windows.Forms.TextBox txtbR2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox cboxR2NotUse;
        private System.Windows.Forms.Label lblR2;
        private System.Windows.Forms.GroupBox gboxR3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtbR3;
        private System.Windows.Forms.GroupBox gboxR4;
        private System.Windows.Forms.CheckBox cboxR4NotUse;
        private System.Windows.Forms.Label lblR4;
        private System.Windows.Forms.TextBox txtbR4;
        private System.Windows.Forms.Button bntCalculate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtbUe;
        private System.Windows.Forms.GroupBox gboxUa;
        private System.Windows.Forms.TextBox txtbUa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox gboxUe;
        private System.Windows.Forms.GroupBox gboxVoltage;
        private System.Windows.Forms.RadioButton rbtnUa;
        private System.Windows.Forms.RadioButton rbtnUe;
        private System.Windows.Forms.PictureBox pboxVoltageDevider;
    }
}
