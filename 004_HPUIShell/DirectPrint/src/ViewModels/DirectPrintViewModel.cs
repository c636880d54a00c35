using System.ComponentModel.Composition;
using Caliburn.Micro;
using Contracts;
using Contracts.Messages;

namespace DirectPrint.ViewModels
{
    /// <summary>
    /// The settings page: shows the shadow copy's DirectPrint value and tells the shell when the user
    /// changes it, so that closing the shell offers to apply it.
    /// </summary>
    [Export(typeof(IScreen))]
    public class DirectPrintViewModel : Screen, IHandle<DeviceSettingsMessage>
    {
        private readonly IEventAggregator m_eventAggregator;
        private readonly ViewStateMessage m_viewStateMessage;
        private ShadowDevice m_shadowDevice;

        [ImportingConstructor]
        public DirectPrintViewModel(IEventAggregator eventAggregator, ViewStateMessage viewStateMessage)
        {
            m_eventAggregator = eventAggregator;
            m_viewStateMessage = viewStateMessage;
            DisplayName = "DirectPrint";
            m_eventAggregator.Subscribe(this);
        }

        public bool IsDirectPrintEnabled
        {
            // False until the shell has sent the shadow copy.
            get { return m_shadowDevice != null && m_shadowDevice.IsDirectPrintEnabled; }
            set
            {
                m_shadowDevice.IsDirectPrintEnabled = value;
                NotifyOfPropertyChange(() => IsDirectPrintEnabled);

                m_eventAggregator.Publish(new DeviceSettingsMessage
                {
                    m_dsmHpDevice = m_shadowDevice,
                    m_dsmIsDirty = true,
                    m_dsmIsMessageForClient = false
                });
            }
        }

        public void Handle(DeviceSettingsMessage message)
        {
            // The page's own messages go to the shell only.
            if(!message.m_dsmIsMessageForClient)
            {
                return;
            }

            m_shadowDevice = message.m_dsmHpDevice;
            NotifyOfPropertyChange(() => IsDirectPrintEnabled);

            m_viewStateMessage.CurrentState = State.Loaded;
            m_eventAggregator.Publish(m_viewStateMessage);
        }
    }
}
