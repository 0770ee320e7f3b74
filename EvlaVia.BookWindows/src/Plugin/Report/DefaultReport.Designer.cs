using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EvlaVia.BookCore.Book;


namespace EvlaVia.BookWindows.Plugin.Report
{
    public partial class DefaultReport : XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private System.Data.DataSet dataSet1;
        private PageHeaderBand PageHeader;
        private PageFooterBand PageFooter;
        private XRLabel printDateLabel;
        private XRPageInfo printDate;
        private XRPageInfo pageInfo;
        private XRLabel reportTitle;
        private System.ComponentModel.IContainer components = null;



        public DefaultReport()
        {
            InitializeComponent();
        }

     
        [Browsable(false)]
        public System.Data.DataSet DataSetSource
        {
            get
            {
                return dataSet1;
            }
        }
        

        public void InitReport(TableObject pTable)
        {
            reportTitle.Text = pTable.Caption;
            float vXLen = 0;

            foreach (FieldObject vField in pTable.FieldCollection)
            {
                var vFieldControl = NewControl(vField);

                var vControlCaption = new XRLabel();
                vControlCaption.Text  = vField.Caption;
                vControlCaption.Font = new Font(vControlCaption.Font, FontStyle.Bold);
                vControlCaption.WidthF = 80;
                vControlCaption.Visible = true;

                switch (vField.BaseType)
                {
                    case FieldBaseType.Memo:
                        vControlCaption.TextAlignment = TextAlignment.MiddleLeft;
                        break;
                    case FieldBaseType.Number:
                        vControlCaption.TextAlignment = TextAlignment.MiddleRight;
                        break;
                    case FieldBaseType.String:
                        vControlCaption.TextAlignment = TextAlignment.MiddleLeft;
                        break;
                    case FieldBaseType.DateTime:
                        vControlCaption.TextAlignment = TextAlignment.MiddleCenter;
                        break;
                    case FieldBaseType.Image:
                        vControlCaption.TextAlignment = TextAlignment.MiddleCenter;
                        break;
                    case FieldBaseType.Boolean:
                        vControlCaption.TextAlignment = TextAlignment.MiddleCenter;
                        break;
                }
                vControlCaption.LocationF = new PointF(vXLen, PageHeader.HeightF - vControlCaption.HeightF - 2);
                PageHeader.Controls.Add(vControlCaption);

                if (vFieldControl != null)
                {
                    vFieldControl.LocationF=new PointF(vXLen,0);
                    Detail.Controls.Add(vFieldControl);
                }
                

                vXLen = vXLen + vControlCaption.WidthF + 2;
            }
      }


        private XRFieldEmbeddableControl NewControl(FieldObject pFieldObject)
        {

            XRFieldEmbeddableControl vControl = null;
            switch (pFieldObject.BaseType)
            {
                case FieldBaseType.Memo:
                case FieldBaseType.String:
                case FieldBaseType.DateTime:
                case FieldBaseType.Boolean:
                    vControl = new XRLabel
                    {
                        Text=pFieldObject.Caption,
                        WidthF=80,
                        Visible=true,
                        TextAlignment = TextAlignment.MiddleLeft,
                        DataBindings =
                        {
                            new XRBinding("Text", dataSet1, pFieldObject.Name)
                        }
                    };
                    break;
                case FieldBaseType.Number:
                    vControl = new XRLabel
                    {
                        Text = pFieldObject.Caption,
                        WidthF = 80,
                        Visible = true,
                        TextAlignment = TextAlignment.MiddleRight,
                        DataBindings =
                        {
                            new XRBinding("Text", dataSet1, pFieldObject.Name, pFieldObject.DisplayFormat)
                        }
                    };
                    break;
                case FieldBaseType.Image:
                    break;
            }
            return vControl;
        }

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
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.dataSet1 = new System.Data.DataSet();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.reportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.printDateLabel = new DevExpress.XtraReports.UI.XRLabel();
            this.printDate = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.pageInfo = new DevExpress.XtraReports.UI.XRPageInfo();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.HeightF = 32.29167F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // TopMargin
            // 
            this.TopMargin.HeightF = 30F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.HeightF = 30F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.reportTitle,
            this.printDateLabel,
            this.printDate});
            this.PageHeader.HeightF = 75F;
            this.PageHeader.Name = "PageHeader";
            // 
            // reportTitle
            // 
            this.reportTitle.Font = new System.Drawing.Font("Times New Roman", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.reportTitle.LocationFloat = new DevExpress.Utils.PointFloat(200F, 12.5F);
            this.reportTitle.Name = "reportTitle";
            this.reportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.reportTitle.SizeF = new System.Drawing.SizeF(376.0417F, 23F);
            this.reportTitle.StylePriority.UseFont = false;
            this.reportTitle.StylePriority.UseTextAlignment = false;
            this.reportTitle.Text = "Report Title";
            this.reportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // printDateLabel
            // 
            this.printDateLabel.LocationFloat = new DevExpress.Utils.PointFloat(612.5F, 12.5F);
            this.printDateLabel.Name = "printDateLabel";
            this.printDateLabel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDateLabel.SizeF = new System.Drawing.SizeF(70.83331F, 23F);
            this.printDateLabel.StylePriority.UseTextAlignment = false;
            this.printDateLabel.Text = "Print Date:";
            this.printDateLabel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // printDate
            // 
            this.printDate.Format = "{0:yyyy/MM/dd}";
            this.printDate.LocationFloat = new DevExpress.Utils.PointFloat(687.5F, 12.5F);
            this.printDate.Name = "printDate";
            this.printDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.printDate.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.printDate.SizeF = new System.Drawing.SizeF(75F, 23F);
            this.printDate.StylePriority.UseTextAlignment = false;
            this.printDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.pageInfo});
            this.PageFooter.HeightF = 67.70834F;
            this.PageFooter.Name = "PageFooter";
            // 
            // pageInfo
            // 
            this.pageInfo.LocationFloat = new DevExpress.Utils.PointFloat(704.9166F, 10.00001F);
            this.pageInfo.Name = "pageInfo";
            this.pageInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.pageInfo.SizeF = new System.Drawing.SizeF(52.08337F, 23F);
            this.pageInfo.StylePriority.UseTextAlignment = false;
            this.pageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DefaultReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.PageHeader,
            this.PageFooter});
            this.DataSource = this.dataSet1;
            this.Margins = new System.Drawing.Printing.Margins(30, 30, 30, 30);
            this.PageHeight = 1169;
            this.PageWidth = 827;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Version = "11.2";
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
