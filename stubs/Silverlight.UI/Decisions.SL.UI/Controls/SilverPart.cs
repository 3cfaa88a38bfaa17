// Stand-in for the Silverlight UI library's type Decisions.Silverlight.UI.Controls.SilverPart.
using System;
using System.Windows;
using System.Windows.Input;
using Decisions.Silverlight.UI.Core.FormDesignerModel;
using Decisions.Silverlight.UI.Dialogs;
using Decisions.Silverlight.UI.Forms;
using Decisions.Silverlight.UI.Providers;
using TorveNor;
using TorveNor.SL;
using TorveNor.Utilities.Messaging;

namespace Decisions.Silverlight.UI.Controls
{
    /// <summary>
    /// A part of a portal page: the page reads its stored settings into it (Read), starts it with
    /// the page's context (InitializePart) and disposes it when it leaves the page (UIDispose
    /// removes the listeners it added). The context says which folder the page shows and whether
    /// the part runs in the designer or live (EnvironmentState); the part provides it to the
    /// elements inside it.
    /// </summary>
    public class SilverPart : SilverFormComponentBase, IProvider<PageContext>
    {
        private static readonly Log log = new Log("SilverPart");

        public SilverPart()
        {
            Unloaded += (s, e) => UIDispose(true);
        }

        public string Title { get; set; }

        public bool HideTitleBar { get; set; }

        public PageContext Context { get; private set; }

        public string FolderId
        {
            get { return Context == null ? null : Context.FolderId; }
        }

        /// <summary>Where the page runs the part (its context's; the designer until it is started).</summary>
        public override SilverEnvironmentState EnvironmentState
        {
            get { return Context == null ? SilverEnvironmentState.Design : Context.EnvironmentState; }
            set
            {
                if (Context != null)
                    Context.EnvironmentState = value;
            }
        }

        PageContext IProvider<PageContext>.GetProvidedStuff()
        {
            return Context;
        }

        public virtual void InitializePart(PageContext context)
        {
            Context = context;
        }

        /// <summary>Shows (on the UI thread) that the part is loading.</summary>
        public void SetIsBusy(bool busy)
        {
            SilverDispatcher.Send(() => Cursor = busy ? Cursors.Wait : null);
        }

        /// <summary>Logs the error and shows it to the user.</summary>
        public void HandleException(Exception exception)
        {
            log.LogError(this, exception, "Error in part {0}", ComponentName ?? GetType().Name);
            SilverErrorPopup.ShowException(Title ?? ComponentName ?? GetType().Name, exception == null ? null : exception.Message, exception);
        }

        /// <summary>Adds a listener that the part owns: UIDispose removes it.</summary>
        public string AddListener<T>(string busId, Action<T> listener, MessageThreadOption threadOption)
        {
            return NotificationBusUtils.AddListener(this, busId, listener, threadOption);
        }

        protected virtual void SubscribeToNotificationBusEvents()
        {
        }

        protected virtual void UIDispose(bool disposing)
        {
            NotificationBusUtils.RemoveListeners(this);
        }
    }
}
