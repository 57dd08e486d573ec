// Stand-in for the event delegates and event-argument classes of the PDF editing ActiveX
// control's .NET wrapper (AxACPDFCREACTIVEX). A handler sets @continue to 0 to stop the
// control's own handling.
namespace AxACPDFCREACTIVEX
{
    public delegate void _IPDFCreactiveXEvents_ContextSensitiveMenuEventHandler(object sender, _IPDFCreactiveXEvents_ContextSensitiveMenuEvent e);
    public delegate void _IPDFCreactiveXEvents_ContextSensitiveMenu2EventHandler(object sender, _IPDFCreactiveXEvents_ContextSensitiveMenu2Event e);
    public delegate void _IPDFCreactiveXEvents_NewObjectEventHandler(object sender, _IPDFCreactiveXEvents_NewObjectEvent e);
    public delegate void _IPDFCreactiveXEvents_MouseRightButtonDownEventHandler(object sender, _IPDFCreactiveXEvents_MouseRightButtonDownEvent e);
    public delegate void _IPDFCreactiveXEvents_ProcessingProgressEventHandler(object sender, _IPDFCreactiveXEvents_ProcessingProgressEvent e);

    public class _IPDFCreactiveXEvents_ContextSensitiveMenuEvent
    {
        public int @continue;
        public _IPDFCreactiveXEvents_ContextSensitiveMenuEvent(int aContinue) { @continue = aContinue; }
    }

    public class _IPDFCreactiveXEvents_ContextSensitiveMenu2Event
    {
        public int @continue;
        public _IPDFCreactiveXEvents_ContextSensitiveMenu2Event(int aContinue) { @continue = aContinue; }
    }

    public class _IPDFCreactiveXEvents_MouseRightButtonDownEvent
    {
        public int @continue;
        public _IPDFCreactiveXEvents_MouseRightButtonDownEvent(int aContinue) { @continue = aContinue; }
    }

    public class _IPDFCreactiveXEvents_NewObjectEvent
    {
        public object pObject;
        public _IPDFCreactiveXEvents_NewObjectEvent(object aObject) { pObject = aObject; }
    }

    public class _IPDFCreactiveXEvents_ProcessingProgressEvent
    {
        public int currentStep;
        public int totalSteps;
        public _IPDFCreactiveXEvents_ProcessingProgressEvent(int aCurrentStep, int aTotalSteps)
        {
            currentStep = aCurrentStep;
            totalSteps = aTotalSteps;
        }
    }
}
