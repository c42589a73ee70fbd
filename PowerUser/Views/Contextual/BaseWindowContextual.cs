using System;
using GalaSoft.MvvmLight.Messaging;
using PowerUser.Model.Messages;
using PowerUser.ViewModels.Contextual;
using PuCommon.Model.Notifications;
using PuCommon.Views.Common;

namespace PowerUser.Views.Contextual
{
    /// <summary>
    /// The base of the contextual windows: small topmost windows shown beside a cell, a chart or a shape, closed when the
    /// add-in asks the contextual windows to close.
    /// </summary>
    public abstract class BaseWindowContextual : BaseWindow
    {
        /// <summary>
        /// Creates the window.
        /// </summary>
        /// <param name="messenger">The messenger of the document (the request to close comes on the default messenger).</param>
        protected BaseWindowContextual(IMessenger messenger)
            : base(new BaseWindowOptions(false, true, false, false))
        {
            Messenger.Default.Register<CloseContextualWindowsMessage>(this, _ => CloseIfAllowed());

            Closed += OnClosed;
        }

        /// <summary>
        /// Gets or sets the view model of the window.
        /// </summary>
        public BaseWindowContextualViewModel ViewModel { get; set; }

        /// <summary>
        /// Gives the window its own style, when it is shown.
        /// </summary>
        public virtual void AddStyle()
        {
        }

        /// <summary>
        /// Called once the window is shown, to adjust its place.
        /// </summary>
        public virtual void PostInitialize()
        {
        }

        /// <summary>
        /// Shows the window, with its style, and adjusts its place.
        /// </summary>
        public void ShowContextual()
        {
            AddStyle();
            Show();
            PostInitialize();
            ViewModel?.OnShown();
        }

        /// <summary>
        /// Places the window at a point of the screen.
        /// </summary>
        /// <param name="position">The point (the window's top left corner).</param>
        protected void InitializeExcelWindow(PuPoint position)
        {
            Left = position.Left;
            Top = position.Top;
        }

        private void CloseIfAllowed()
        {
            if (ViewModel == null || ViewModel.CanClose)
            {
                Close();
            }
        }

        private void OnClosed(object sender, EventArgs e)
        {
            ViewModel?.BeforeClose();
            Messenger.Default.Unregister(this);
        }
    }
}
