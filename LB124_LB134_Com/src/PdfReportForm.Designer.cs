namespace LB124_LB134_Com
{
    partial class PdfReportForm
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
            this.c1PdfDocument_report = new C1.C1Pdf.C1PdfDocument();
            this.SuspendLayout();
            // 
            // PdfReportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 264);
            this.Name = "PdfReportForm";
            this.Text = "PdfReportForm";
            this.ResumeLayout(false);
        }

        private C1.C1Pdf.C1PdfDocument c1PdfDocument_report;
    }
}
