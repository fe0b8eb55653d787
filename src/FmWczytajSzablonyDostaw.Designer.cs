namespace SelroTro.Kontrahenci
{
    public partial class FmWczytajSzablonyDostaw
    {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.routesWithDeliveriesTemplatesTrv = new System.Windows.Forms.TreeView();
            this.loadSelectedTemplatesBt = new System.Windows.Forms.Button();
            this.cancelBt = new System.Windows.Forms.Button();
            this.markAllTemplatesBt = new System.Windows.Forms.Button();
            this.unmarkAllTemplatesBt = new System.Windows.Forms.Button();
            this.deliveryComment = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // routesWithDeliveriesTemplatesTrv
            // 
            this.routesWithDeliveriesTemplatesTrv.CheckBoxes = true;
            this.routesWithDeliveriesTemplatesTrv.Location = new System.Drawing.Point(12, 42);
            this.routesWithDeliveriesTemplatesTrv.Name = "routesWithDeliveriesTemplatesTrv";
            this.routesWithDeliveriesTemplatesTrv.Size = new System.Drawing.Size(371, 388);
            this.routesWithDeliveriesTemplatesTrv.TabIndex = 6;
            this.routesWithDeliveriesTemplatesTrv.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.routesWithDeliveriesTemplatesTrv_AfterCheck);
            // 
            // loadSelectedTemplatesBt
            // 
            this.loadSelectedTemplatesBt.Location = new System.Drawing.Point(136, 545);
            this.loadSelectedTemplatesBt.Name = "loadSelectedTemplatesBt";
            this.loadSelectedTemplatesBt.Size = new System.Drawing.Size(167, 23);
            this.loadSelectedTemplatesBt.TabIndex = 7;
            this.loadSelectedTemplatesBt.Text = "Wczytaj zaznaczone szablony";
            this.loadSelectedTemplatesBt.UseVisualStyleBackColor = true;
            this.loadSelectedTemplatesBt.Click += new System.EventHandler(this.loadSelectedTemplatesBt_Click);
            // 
            // cancelBt
            // 
            this.cancelBt.Location = new System.Drawing.Point(309, 545);
            this.cancelBt.Name = "cancelBt";
            this.cancelBt.Size = new System.Drawing.Size(75, 23);
            this.cancelBt.TabIndex = 8;
            this.cancelBt.Text = "Anuluj";
            this.cancelBt.UseVisualStyleBackColor = true;
            this.cancelBt.Click += new System.EventHandler(this.cancelBt_Click);
            // 
            // markAllTemplatesBt
            // 
            this.markAllTemplatesBt.Location = new System.Drawing.Point(12, 13);
            this.markAllTemplatesBt.Name = "markAllTemplatesBt";
            this.markAllTemplatesBt.Size = new System.Drawing.Size(167, 23);
            this.markAllTemplatesBt.TabIndex = 9;
            this.markAllTemplatesBt.Text = "Zaznacz wszystkie szablony";
            this.markAllTemplatesBt.UseVisualStyleBackColor = true;
            this.markAllTemplatesBt.Click += new System.EventHandler(this.markAllTemplatesBt_Click);
            // 
            // unmarkAllTemplatesBt
            // 
            this.unmarkAllTemplatesBt.Location = new System.Drawing.Point(216, 13);
            this.unmarkAllTemplatesBt.Name = "unmarkAllTemplatesBt";
            this.unmarkAllTemplatesBt.Size = new System.Drawing.Size(167, 23);
            this.unmarkAllTemplatesBt.TabIndex = 10;
            this.unmarkAllTemplatesBt.Text = "Odznacz wszystkie szablony";
            this.unmarkAllTemplatesBt.UseVisualStyleBackColor = true;
            this.unmarkAllTemplatesBt.Click += new System.EventHandler(this.unmarkAllTemplatesBt_Click);
            // 
            // deliveryComment
            // 
            this.deliveryComment.AcceptsReturn = true;
            this.deliveryComment.Location = new System.Drawing.Point(12, 463);
            this.deliveryComment.Multiline = true;
            this.deliveryComment.Name = "deliveryComment";
            this.deliveryComment.Size = new System.Drawing.Size(371, 76);
            this.deliveryComment.TabIndex = 11;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 437);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 12;
            this.label1.Text = "Komentarz";
            // 
            // FmWczytajSzablonyDostaw
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 580);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.deliveryComment);
            this.Controls.Add(this.unmarkAllTemplatesBt);
            this.Controls.Add(this.markAllTemplatesBt);
            this.Controls.Add(this.cancelBt);
            this.Controls.Add(this.loadSelectedTemplatesBt);
            this.Controls.Add(this.routesWithDeliveriesTemplatesTrv);
            this.Name = "FmWczytajSzablonyDostaw";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Wczytaj szablony dostaw";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TreeView routesWithDeliveriesTemplatesTrv;
        private System.Windows.Forms.Button loadSelectedTemplatesBt;
        private System.Windows.Forms.Button cancelBt;
        private System.Windows.Forms.Button markAllTemplatesBt;
        private System.Windows.Forms.Button unmarkAllTemplatesBt;
        private System.Windows.Forms.TextBox deliveryComment;
        private System.Windows.Forms.Label label1;
    }
}
