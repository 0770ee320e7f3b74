/*
 * Shows one scheduler appointment's subject, location, description, status and label in editors
 * and writes every edit straight back to that appointment. LoadAppointment binds the storage and
 * fills the editors with _Loading raised, so the shared change handler does not write back while
 * values are being set. A null appointment or the read-only flag disables the whole control.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;

using EvlaVia.BookWindows.Base;
using SL = EvlaVia.BookWindows.DevControl;

namespace EvlaVia.BookWindows.Plugin.Schedule
{
    public partial class ScheduleInfoControl : BaseThreadUserControl
    {
        /// <summary>
        /// Appointment that OnEditValueChanged writes to; null means nothing is loaded.
        /// </summary>
        private Appointment _Appointment = null;
        private Boolean _Loading = false;
        private Boolean _Readonly = false;

        public ScheduleInfoControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The flag is kept so a later LoadAppointment applies it; with no appointment loaded the
        /// control stays disabled either way.
        /// </summary>
        public void SetReadonly(Boolean pReadonly)
        {
            this._Readonly = pReadonly;
            if (this._Appointment == null) this.Enabled = false;
            else this.Enabled = !pReadonly;
        }

        public void LoadAppointment(Appointment pAppointment, SchedulerStorage pStorage)
        {
            this._Appointment = pAppointment;
            this._Loading = true;

            this.aStatus.Storage = pStorage;
            this.aLabel.Storage = pStorage;

            if (pAppointment == null)
            {
                this.Enabled = false;
                this.aSubject.Text = "";
                this.aLocation.Text = "";
                this.aDescription.Text = "";
                // With no appointment the editors show the first status and label, so the storage
                // must hold at least one of each.
                this.aStatus.Status = pStorage.Appointments.Statuses[0];
                this.aLabel.Label = pStorage.Appointments.Labels[0];
            }
            else
            {
                if (this._Readonly) this.Enabled = false;
                else this.Enabled = true;
                this.aSubject.Text = this._Appointment.Subject;
                this.aLocation.Text = this._Appointment.Location;
                this.aDescription.Text = this._Appointment.Description;

                // An id past the end, such as StatusId 5 with 4 statuses, clears the selection
                // with index -1 instead of indexing out of range.
                if (pAppointment.StatusId < pStorage.Appointments.Statuses.Count)
                    this.aStatus.Status = pStorage.Appointments.Statuses[pAppointment.StatusId];
                else this.aStatus.SelectedIndex = -1;
                if (pAppointment.LabelId < pStorage.Appointments.Labels.Count)
                    this.aLabel.Label = pStorage.Appointments.Labels[pAppointment.LabelId];
                else this.aLabel.SelectedIndex = -1;
            }

            this._Loading = false;
        }

        private void OnEditValueChanged(object sender, EventArgs e)
        {
            // Any single editor change rewrites all five appointment fields from the editors.
            if (this._Loading) return;
            this._Appointment.Subject = this.aSubject.Text;
            this._Appointment.Location = this.aLocation.Text;
            this._Appointment.Description = this.aDescription.Text;
            
            // Status and label are stored as positions in the storage collections, so reordering
            // those collections changes what an id means.
            this._Appointment.StatusId = this.aStatus.Storage.Appointments.Statuses.IndexOf(this.aStatus.Status);
            this._Appointment.LabelId = this.aLabel.Storage.Appointments.Labels.IndexOf(this.aLabel.Label);            
        }
    }
}
