/*
 * Holds serializable settings for a schedule view: a caption, saved control layout and print style
 * bytes, and two sets of table index with caption, color and image field names. It also keeps the
 * week days to show and two lists of ColorCaptionItem entries, each list with a flag to use it. A
 * ColorCaptionItem pairs display data (caption, menu caption, color, image, hatch style) with a
 * link to a data row (book name, table index, field name, row id, code). The only logic is
 * replacing the GUID and copying or formatting an item.
 */
using System;
using System.Collections.Generic;

using DevExpress.XtraScheduler;
using DevExpress.Utils;

using System.Drawing.Drawing2D;
using EvlaVia.BookCore.Book;

namespace EvlaVia.BookWindows.BookItem.Schedule
{
    [Serializable]
    public class ScheduleData : BaseObject
    {
        /// <summary>
        /// Replaces GUID with a fresh value. Until this is called, GUID stays Guid.Empty, so
        /// instances that never call it all hold the same empty value.
        /// </summary>
        public void NewGuid()
        {
            GUID = Guid.NewGuid();
        }
        /// <summary>
        /// 标题动态变更
        /// </summary>
        public string Caption = "";
        /// <summary>
        /// 工作台中的次级表格
        /// </summary>
        public bool UseSecondResources = false;
        /// <summary>
        /// 如果界面是第二次从系统工作台打开界面，则此变量保存了排程项目详细内容界面 DevExpress排程控件的布局信息
        /// </summary>
        public byte[] Layout = null;

        /// <summary>
        /// window倍布类型
        /// </summary>
        public int TableIndex = -1;
        /// <summary>
        /// These field names go with TableIndex; the set ending in 2 goes with TableIndex2.
        /// </summary>
        public string CaptionFieldName = "";
        public string ColorFieldName = "";
        public string ImageFieldName = "";

        /// <summary>
        /// vertical倍布类型
        /// </summary>
        public int TableIndex2 = -1;
        public string CaptionFieldName2 = "";
        public string ColorFieldName2 = "";
        public string ImageFieldName2 = "";
        /// <summary>
        /// 打印样式
        /// </summary>
        public byte[] PrintStyle;
        /// <summary>
        /// 显示排程项目的工作日
        /// </summary>
        public WeekDays WeekDays = WeekDays.WorkDays;
        /// <summary>
        /// 排程备注Label的动态属性值，用于动态增加Label
        /// </summary>
        public List<ColorCaptionItem> CustomLabel = new List<ColorCaptionItem>();
        /// <summary>
        /// 排程备注状态标签的动态属性值，用于动态增加Status
        /// </summary>
        public List<ColorCaptionItem> CustomStatus = new List<ColorCaptionItem>();
        public bool HideShared = false;
        /// <summary>
        /// 采用用户自定义功能备注、状态标签内容
        /// </summary>
        public bool UseCustomLabel = false;
        public bool UseCustomStatus = false;
        /// <summary>
        /// 保存Guid,用以关联Html目录中的样式图片
        /// </summary>
        public Guid GUID = Guid.Empty;

        /// <summary>
        /// Marked serializable like its container, so the CustomLabel and CustomStatus lists are
        /// written out along with ScheduleData.
        /// </summary>
        [Serializable]
        public class ColorCaptionItem
        {
            public string Caption = "";
            public string MenuCaption = "";
            /// <summary>
            /// default(Color) is Color.Empty, which is different from black.
            /// </summary>
            public System.Drawing.Color Color = default(System.Drawing.Color);
            public System.Drawing.Image Image = null;
            public bool UseHatchStyle = false;
            public HatchStyle HatchStyle = HatchStyle.DarkUpwardDiagonal;

            /// <summary>
            /// 网站名称，用于找到网站中的数据表基类
            /// </summary>
            public string BookName = "";
            /// <summary>
            /// 表名
            /// </summary>
            public int TableIndex = -1;
            /// <summary>
            /// 用用于显示此Caption的字段名
            /// </summary>
            public string FieldName = "";
            /// <summary>
            /// 外键ID, 此ID是所链接数据表的ID
            /// </summary>
            public long DataAutoID = -1;
            /// <summary>
            /// 编号信息，用于编号显示
            /// </summary>
            public string Code = "";

            public ColorCaptionItem()
            {
            }

            /// <summary>
            /// Sets only the four display fields; the hatch and data-link fields keep their
            /// defaults.
            /// </summary>
            public ColorCaptionItem(string pCaption, string pMenuCaption, System.Drawing.Color pColor, System.Drawing.Image pImage)
            {
                Caption = pCaption;
                MenuCaption = pMenuCaption;
                Color = pColor;
                Image = pImage;
            }

            /// <summary>
            /// Copies the hatch settings and the data-link fields only. The target's Caption,
            /// MenuCaption, Color and Image are left as they were.
            /// </summary>
            public void CopyTo(ColorCaptionItem _TargetItem)
            {
                _TargetItem.UseHatchStyle = this.UseHatchStyle;
                _TargetItem.HatchStyle = this.HatchStyle;
                _TargetItem.BookName = this.BookName;
                _TargetItem.TableIndex = this.TableIndex;
                _TargetItem.FieldName = this.FieldName;
                _TargetItem.DataAutoID = this.DataAutoID;
                _TargetItem.Code = this.Code;
            }

            /// <summary>
            /// Example: Caption "Done" with Code "A1" gives "Done (A1)", while a null or empty Code
            /// gives just "Done".
            /// </summary>
            public override string ToString()
            {
                if (string.IsNullOrEmpty(Code))
                {
                    return Caption;
                }
                else
                {
                    return string.Format("{0} ({1})", Caption, Code);
                }
            }
        }
    }
}
