using System.Windows.Forms;
using SKYPE4COMLib;

namespace MLP_Soundboard_1_5
{
    /// <summary>
    /// The link to Skype. The attachment status is shown by the open Form1, and the call in
    /// progress is kept in SaveCall, so that a clip can be played into it.
    /// </summary>
    public class Skype_class
    {
        Skype skype = new Skype();

        // The call in progress, or null when there is none.
        public Call SaveCall;

        public Skype_class()
        {
            skype.AttachmentStatus += new AttachmentStatusEventHandler(this.OurAttachmentStatus);
            skype.CallStatus += new CallStatusEventHandler(this.OurCallStatus);
        }

        public void ConnectToSkype()
        {
            skype.Attach();
        }

        private void OurAttachmentStatus(TAttachmentStatus status)
        {
            Form1 form1 = Application.OpenForms["Form1"] as Form1;
            if (form1 != null)
            {
                form1.OurAttachmentStatus(status);
            }
        }

        private void OurCallStatus(Call call, TCallStatus status)
        {
            if (status == TCallStatus.clsInProgress)
            {
                SaveCall = call;
            }
            else if (status == TCallStatus.clsFinished)
            {
                SaveCall = null;
            }
        }
    }
}
