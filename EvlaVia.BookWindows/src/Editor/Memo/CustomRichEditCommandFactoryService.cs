/*
 * Wraps an existing rich-edit command factory so that commands registered by id replace the ones
 * the wrapped factory would create. CreateCommand looks up its own dictionary first and falls back
 * to the wrapped service for every other id.
 */
using System.Collections.Generic;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Services;
using DevExpress.Utils;

namespace EvlaVia.BookWindows.Editor.Memo
{
    #region Class RichEditCommandFactoryService
    public class CustomRichEditCommandFactoryService : IRichEditCommandFactoryService
    {
        readonly IRichEditCommandFactoryService service;
        readonly RichEditControl control;
        private Dictionary<RichEditCommandId, RichEditCommand> _CommandList = new Dictionary<RichEditCommandId, RichEditCommand>();
        /// <summary>
        /// Both arguments go through Guard before they are stored, so null is rejected at
        /// construction.
        /// </summary>
        public CustomRichEditCommandFactoryService(RichEditControl control, IRichEditCommandFactoryService service)
        {
            Guard.ArgumentNotNull(control, "control");
            Guard.ArgumentNotNull(service, "service");
            this.control = control;
            this.service = service;
        }
        public void AddCommand(RichEditCommandId pId, RichEditCommand pCommand)
        {
            // Registering an id again replaces the earlier command, so the last registration wins.
            _CommandList[pId] = pCommand;
        }
        #region IRichEditCommandFactoryService Members

        public RichEditCommand CreateCommand(RichEditCommandId id)
        {
            // A registered id returns the same stored command instance on every call rather than a
            // new one.
            if (_CommandList.ContainsKey(id)) return _CommandList[id];
            else return service.CreateCommand(id);
        }
        #endregion

    }
    #endregion
}
