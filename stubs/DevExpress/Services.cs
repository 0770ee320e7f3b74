// Stand-in for DevExpress DevExpress.Services (not served here): the mouse-handler service a control hands its mouse input to, and a wrapper to replace it.
using System.Windows.Forms;

namespace DevExpress.Services
{
    /// <summary>
    /// Handles a control's mouse input; a control that offers it through GetService passes its mouse events here.
    /// </summary>
    public interface IMouseHandlerService
    {
        void OnMouseDown(MouseEventArgs e);
        void OnMouseUp(MouseEventArgs e);
        void OnMouseMove(MouseEventArgs e);
        void OnMouseWheel(MouseEventArgs e);
    }

    /// <summary>
    /// A mouse-handler service that hands every event on to the service it wraps; derived services override what they change.
    /// </summary>
    public class MouseHandlerServiceWrapper : IMouseHandlerService
    {
        public MouseHandlerServiceWrapper(IMouseHandlerService pService) { Service = pService; }

        /// <summary>The wrapped service.</summary>
        protected IMouseHandlerService Service { get; private set; }

        public virtual void OnMouseDown(MouseEventArgs e) { Service?.OnMouseDown(e); }
        public virtual void OnMouseUp(MouseEventArgs e) { Service?.OnMouseUp(e); }
        public virtual void OnMouseMove(MouseEventArgs e) { Service?.OnMouseMove(e); }
        public virtual void OnMouseWheel(MouseEventArgs e) { Service?.OnMouseWheel(e); }
    }
}
