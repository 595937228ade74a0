using System;

namespace PelnoRio_Logic_Layer
{
    public static class PelnoRio_Constants
    {
        /// <summary>
        /// Oldest VCI firmware version this program supports; CheckCompatibleVersion accepts this
        /// version and every newer one.
        /// </summary>
        public const string MinimumFirmwareVersion = "1.0.0";

        /// <summary>
        /// Screen ids of the wizard pages, which InsertDetails_MVCI compares CurrentScreenID with.
        /// </summary>
        public enum MVCI_SCREEN_ID { WizardInfra = 3, SubWizardAdhoc = 4 }

        public enum MVCI_Request_ID { WIZARD_INFRASTRUCTURE, WIZARD_ADHOC, MVCI_REQUEST_SET, MVCIPROFILE }

        public enum State { Open, GetCompleted, CACHE }
    }

    public delegate void ButtonInSubFormsEventHandler(object sender, MVCI_EventArgs e);

    /// <summary>
    /// Event shared by the wizard pages: a page subscribes to ButtonInSubForms_Click, and whoever
    /// finishes a request raises it with the request and its state.
    /// </summary>
    public class MVCI_EventArgs : EventArgs
    {
        private readonly PelnoRio_Constants.MVCI_Request_ID requestID;
        private readonly PelnoRio_Constants.State state;

        public static event ButtonInSubFormsEventHandler ButtonInSubForms_Click;

        public MVCI_EventArgs(PelnoRio_Constants.MVCI_Request_ID requestID, PelnoRio_Constants.State state)
        {
            this.requestID = requestID;
            this.state = state;
        }

        public PelnoRio_Constants.MVCI_Request_ID RequestID
        {
            get { return requestID; }
        }

        public PelnoRio_Constants.State GetState
        {
            get { return state; }
        }

        public void RaiseClickEvent(MVCI_EventArgs e)
        {
            if (ButtonInSubForms_Click != null)
                ButtonInSubForms_Click(this, e);
        }
    }
}
