// Stand-in for Skype's COM library (SKYPE4COMLib). Skype is a host program and is not rebuilt:
// attaching reports success, then one call in progress, standing in for the call the user is
// in; setting that call's input device writes the type and the path to standard output.
using System;

namespace SKYPE4COMLib
{
    public enum TAttachmentStatus
    {
        apiAttachSuccess,
        apiAttachPendingAuthorization,
        apiAttachRefused,
        apiAttachNotAvailable
    }

    public enum TCallStatus
    {
        clsInProgress,
        clsFinished
    }

    public enum TCallIoDeviceType
    {
        callIoDeviceTypeFile
    }

    public delegate void AttachmentStatusEventHandler(TAttachmentStatus status);

    public delegate void CallStatusEventHandler(Call call, TCallStatus status);

    public class Skype
    {
        public event AttachmentStatusEventHandler AttachmentStatus;
        public event CallStatusEventHandler CallStatus;

        public void Attach()
        {
            if (AttachmentStatus != null)
            {
                AttachmentStatus(TAttachmentStatus.apiAttachSuccess);
            }
            if (CallStatus != null)
            {
                CallStatus(new Call(), TCallStatus.clsInProgress);
            }
        }
    }

    public class Call
    {
        public void set_InputDevice(TCallIoDeviceType type, string path)
        {
            Console.WriteLine("Skype call input device " + type + " " + path);
        }
    }
}
