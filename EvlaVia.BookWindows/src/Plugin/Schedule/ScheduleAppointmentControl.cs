/*
 * Shows one scheduler appointment as a tile: a status strip and an icon docked left, with wrapping
 * labels beside them. Each display property reads and writes an inner control directly. Setting
 * Appointment does not fill the labels; callers set those properties themselves.
 */
namespace EvlaVia.BookWindows.Plugin.Schedule
{
	using System.Drawing;
	using System.Windows.Forms;

    using DevExpress.XtraScheduler;

    public partial class ScheduleAppointmentControl : EvlaVia.BookWindows.Base.BaseThreadUserControl
    {
        public ScheduleAppointmentControl()
        {
            // Creates the inner controls that every accessor below uses, so it must run first.
            InitializeComponent();
        }

		#region 外观控件
		//--------------------------------------------------------
		/// <summary>
		/// 预约对象
		/// </summary>
		public Appointment Appointment { get; set; }

		/// <summary>
		/// 预约控件图标
		/// </summary>
		public Image AppointmentImage
		{
			get
			{
				return this.aImage.Image;
			}
			set
			{
				this.aImage.Image = value;
			}
		}

		/// <summary>
		/// 预约控件标题
		/// </summary>
		public string AppointmentTitle
		{
			get
			{
				return this.aTitle.Text;
			}
			set
			{
				// The title label allows HTML strings, so markup here is rendered rather than
				// shown literally.
				this.aTitle.Text = value;
			}
		}

		/// <summary>
		/// 预约控件位置
		/// </summary>
		public string AppointmentLocation
		{
			get
			{
				return this.aLocation.Text;
			}
			set
			{
				this.aLocation.Text = value;
			}
		}

		/// <summary>
		/// 预约控件描述
		/// </summary>
		public string AppointmentDescription
		{
			get
			{
				return this.aDescription.Text;
			}
			set
			{
				this.aDescription.Text = value;
			}
		}

		/// <summary>
		/// 预约控件状态图标
		/// </summary>
		public Image AppointmentStatusImage
		{
			get
			{
				return this.aStatusImage.BackgroundImage;
			}
			set
			{
				// Sets the status picture's background image, whereas AppointmentImage sets the
				// icon picture's main image.
				this.aStatusImage.BackgroundImage = value;
			}
		}
		//--------------------------------------------------------
		#endregion
	}
}
