/*
 * Collects errors from subscribed providers, polls them one at a time for error links, and drives
 * a tick-based reset sequence for all of them. Each provider's ErrorHandler reports changes
 * through ErrorChanged, which queues fresh active errors for tray balloons and forwards every
 * change to ErrorsChangedEvent. RequestErrorLinks does routine polling and shows queued balloons
 * one at a time. ResetErrors only arms the reset; ResetTick must then be called repeatedly to step
 * SEND_RESET, WAIT, REQUEST_ERROR and UPDATE_ERRORS before polling resumes.
 */
using System;
using System.Collections.Generic;
using log4net;
using TelriTor.Communication;
using TelriTor.Devices;
using TelriTor.Translation;

namespace TelriTor.Errors
{
    public class ErrorCollector
    {

        #region Intance
        private static readonly ILog log = LogManager.GetLogger(
               System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Created lazily on first access to Instance; the constructor is private, so every caller
        /// shares this one collector and its lists.
        /// </summary>
        private static ErrorCollector instance;
        public static ErrorCollector Instance
        {
            get
            {
                if (instance == null)
                    instance = new ErrorCollector();
                return instance;
            }
        }
        #endregion


        /// <summary>
        /// These two values appear only in log text; the real waits are counted in ResetTick calls
        /// through waitCounter.
        /// </summary>
        private const int waitTimeAfterReset = 5; //sec
        private const int waitTimeReceiveMessages = 2; //sec


        private ErrorCollector()
        { }

        #region Events
        public delegate void ErrorsChangedDelegate(Error e);
        public event ErrorsChangedDelegate ErrorsChangedEvent;
        #endregion

        #region ErrorListener
        /// <summary>
        /// Subscribed providers in subscription order; Subscribe keeps it free of duplicates, and
        /// CheckList hands out this same list, not a copy.
        /// </summary>
        private List<IGarrevexErrorProvider> checkList = new List<IGarrevexErrorProvider>();
        /// <summary>
        /// Round-robin queue for RequestErrorLinks: each call takes one provider, and the queue is
        /// refilled from checkList once it runs empty.
        /// </summary>
        private Queue<IGarrevexErrorProvider> requestDevices = new Queue<IGarrevexErrorProvider>();
        private Queue<Error> balloonErrors = new Queue<Error>();

        System.Windows.Forms.NotifyIcon notifyIcon;
        /// <summary>
        /// Set and cleared by the NotifyIcon balloon events so that only one queued balloon is on
        /// screen at a time.
        /// </summary>
        bool showingBalloon = false;
        string balloonTitle;
        public System.Windows.Forms.NotifyIcon NotifyIcon 
        { 
            // Each assignment attaches the shown and closed handlers to the new icon; assigning
            // null leaves balloons switched off in showErrorBalloon.
            set 
            {
                notifyIcon = value;
                if (notifyIcon != null)
                {
                    notifyIcon.BalloonTipShown += new EventHandler(balloonShowing);
                    notifyIcon.BalloonTipClosed += new EventHandler(balloonDone);
                } 
            }                        
        }

        public string BalloonTitle { set { balloonTitle = value; } }

        void balloonShowing(object sender, EventArgs args)
        {
            showingBalloon = true;
        }

        void balloonDone(object sender, EventArgs args)
        {
            showingBalloon = false;
        }

        void loadRequestDevices()
        {

            foreach (IGarrevexErrorProvider ep in checkList)
            {
                requestDevices.Enqueue(ep);
            }
        }
        #endregion

        #region Reset
        public readonly int ResetProgressMax = 18;
        public readonly int ResetProgressMin = 0;
        enum enmResetState { NORMAL, SEND_RESET, WAIT, REQUEST_ERROR, UPDATE_ERRORS };
        enmResetState resetState = enmResetState.NORMAL;

        int waitCounter = 0;
        /// <summary>
        /// Only arms the reset; ResetTick does the sending. Reloading the queue restarts polling
        /// from the first provider, and pending balloons are dropped.
        /// </summary>
        public void ResetErrors()
        {
            resetState = enmResetState.SEND_RESET;
            requestDevices.Clear();
            loadRequestDevices();
            balloonErrors.Clear();
        }

        /// <summary>
        /// An error is queued for a balloon only if it is active and was received after it was last
        /// reported; stamping Reported makes a repeat change with the same receipt time skip the
        /// balloon. Listeners are told about every change either way.
        /// </summary>
        private void ErrorChanged(Error err)
        {
            if (err.Active && err.Received > err.Reported)
            {
                err.Reported = DateTime.Now;
                balloonErrors.Enqueue(err);
            }

            if (ErrorsChangedEvent != null)
                ErrorsChangedEvent(err);
        }

        private void showErrorBalloon(Error balloonError)
        {
            // Inactive errors are skipped even if they were active when queued.
            if (notifyIcon != null && balloonError.Active == true)
            {
                string device = Interpreter.GetTranslation("txtBalloon_device");
                string error = Interpreter.GetTranslation("txtBalloon_error");
                // Pads the shorter translated label with spaces so both lines have equal-width
                // labels; with a 6-character device label and a 5-character error label, the error
                // label gets one space before ":\t".
                while (error.Length < device.Length)
                {
                    error += ' ';
                }
                while (device.Length < error.Length)
                {
                    device += ' ';
                }
                device += ":\t";
                error += ":\t";
                device += balloonError.ParentName;
                error += balloonError.Text;
                string balloonText = device + "\n" + error;
                notifyIcon.ShowBalloonTip(5000, balloonTitle, balloonText, System.Windows.Forms.ToolTipIcon.Info);
            }
        }

        /// <summary>
        /// Builds a fresh list on each call; providers without an ErrorHandler add nothing.
        /// </summary>
        public List<Error> GetAllActiveErrors()
        {
            List<Error> allErrors = new List<Error>();
            foreach (IGarrevexErrorProvider ep in checkList)
            {
                if (ep.ErrorHandler != null)
                    allErrors.AddRange(ep.ErrorHandler.GetAllActive());
            }
            return allErrors;
        }

        public void ClearErrors()
        {
            foreach (IGarrevexErrorProvider ep in checkList)
            {
                if (ep.ErrorHandler != null)
                    ep.ErrorHandler.RemoveAllActive(true);
            }
        }

        /// <summary>
        /// Polling runs only while no reset is in progress, but queued balloons are still shown
        /// during a reset. Only GarrevexDevice providers get messages, one per error link id.
        /// </summary>
        public void RequestErrorLinks()
        {
            if (resetState == enmResetState.NORMAL)
            {
                if (requestDevices.Count == 0)
                    loadRequestDevices();
                if (requestDevices.Count > 0)
                {
                    IGarrevexErrorProvider ep = requestDevices.Dequeue();
                    List<int> links = ep.GetErrorLinks();
                    if (links.Count > 0 && ep is GarrevexDevice)
                    {
                        GarrevexDevice dev = (GarrevexDevice)ep;
                        foreach (int id in links)
                        {
                            GarrevexMessage bmsg = new GarrevexMessage(dev, id);
                            NetworkInterface.Send(bmsg, false);
                        }
                    }
                }
            }

            // At most one balloon is taken from the queue per call, and only once the previous
            // balloon has closed.
            if (balloonErrors.Count > 0 && showingBalloon == false)
            {
                showErrorBalloon(balloonErrors.Dequeue());
            }


        }

        /// <summary>
        /// Dieser Timer soll dafür sorgen, dass die Reset -> Wait -> Request_Error -> Update_Error Prozedur abgearbeitet wird.
        /// </summary>
        public void ResetTick()
        {
            // In SEND_RESET, handlers are flagged Resetting before reset messages go out. The flag
            // is cleared again in REQUEST_ERROR.
            switch (resetState)
            {
                case enmResetState.SEND_RESET:
                    log.Info("[ERRORCOLLECTOR] Reset Errors");
                    foreach (IGarrevexErrorProvider ep in checkList)
                    {
                        if (ep.ErrorHandler != null)
                            ep.ErrorHandler.Resetting = true;
                        List<int> links = ep.GetResetErrorLinks();
                        if (links.Count > 0 && ep is GarrevexDevice)
                        {
                            GarrevexDevice dev = (GarrevexDevice)ep;
                            foreach (int id in links)
                            {
                                GarrevexMessage bmsg = new GarrevexMessage(dev, id);
                                NetworkInterface.Send(bmsg);
                            }
                        }
                    }
                    resetState = enmResetState.WAIT;
                    log.Info("[ERRORCOLLECTOR] Wait for "+waitTimeAfterReset.ToString()+" sec");
                    // Ten more calls in WAIT count this down to 0, and the eleventh moves to
                    // REQUEST_ERROR, so ResetProgress climbs from 2 to 12 here.
                    waitCounter = 10;
                    break;


                case enmResetState.WAIT:
                    if (waitCounter > 0)
                        waitCounter--;
                    else
                        resetState = enmResetState.REQUEST_ERROR;
                    break;


                case enmResetState.REQUEST_ERROR:
                    log.Info("[ERRORCOLLECTOR] Request errors");
                    foreach (IGarrevexErrorProvider ep in checkList)
                    {
                        if (ep.ErrorHandler != null)
                            ep.ErrorHandler.Resetting = false;
                        List<int> links = ep.GetErrorLinks();
                        if (links.Count > 0 && ep is GarrevexDevice)
                        {
                            GarrevexDevice dev = (GarrevexDevice)ep;
                            foreach (int id in links)
                            {
                                GarrevexMessage bmsg = new GarrevexMessage(dev, id);
                                NetworkInterface.Send(bmsg);
                            }
                        }
                    }
                    log.Info("[ERRORCOLLECTOR] Wait for replies " + waitTimeReceiveMessages.ToString() + " sec");
                    // Four calls decrement this, and the fifth does the update, taking
                    // ResetProgress from 14 to 18.
                    waitCounter = 4;
                    resetState = enmResetState.UPDATE_ERRORS;
                    break;


                case enmResetState.UPDATE_ERRORS:
                    if (waitCounter > 0)
                        waitCounter--;
                    else
                    {
                        log.Info("[ERRORCOLLECTOR] Update error list");
                        // Raises ErrorsChangedEvent for all errors, not only changed ones, so
                        // listeners can resync after the reset. This bypasses ErrorChanged, so no
                        // balloons are queued here.
                        foreach (IGarrevexErrorProvider ep in checkList)
                        {
                            if (ep.ErrorHandler == null)
                                continue;
                            foreach (Error error in ep.ErrorHandler.AllErrors)
                            {
                                if (ErrorsChangedEvent != null)
                                    ErrorsChangedEvent(error);
                            }
                        }
                        // Back to NORMAL lets RequestErrorLinks resume polling, and ResetProgress
                        // reports 0 again.
                        resetState = enmResetState.NORMAL;
                        log.Info("[ERRORCOLLECTOR] Reset done");
                    }
                    break;
            }

        }
        #endregion

        #region Subscriber

        private void clearList()
        {
            checkList.Clear();
        }

        /// <summary>
        /// A null or already-listed provider is ignored. The change handler is attached only if the
        /// provider has an ErrorHandler at this moment.
        /// </summary>
        public void Subscribe(IGarrevexErrorProvider obj)
        {
            if (obj != null)
            {
                IGarrevexErrorProvider iebp = obj;
                if (checkList.Contains(iebp) == false)
                {
                    checkList.Add(iebp);
                    if (iebp.ErrorHandler != null)
                    {
                        iebp.ErrorHandler.ErrorChangedEvent += new ErrorHandler.ErrorChangedDelegate(ErrorChanged);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the subscriber list with the given devices; a null list leaves the current
        /// subscriptions in place.
        /// </summary>
        public void Subscribe(List<GarrevexDevice> lobject)
        {
            if (lobject != null)
            {
                this.clearList();
                foreach (GarrevexDevice bd in lobject)
                {
                    IGarrevexErrorProvider ep = bd;
                    this.Subscribe(ep);
                }
            }
        }

        public List<IGarrevexErrorProvider> CheckList { get { return this.checkList; } }

        /// <summary>
        /// Summed fresh on every read from each provider's own ErrorCount.
        /// </summary>
        public int ErrorCount
        {
            get
            {
                int errorCount = 0;
                foreach (IGarrevexErrorProvider bep in checkList)
                    errorCount += bep.ErrorCount;
                return errorCount;
            }
        }

        /// <summary>
        /// Maps the reset state onto ResetProgressMin..ResetProgressMax for a progress display.
        /// WAIT spans 2 to 12 and UPDATE_ERRORS spans 14 to 18, both rising as waitCounter falls.
        /// </summary>
        public int ResetProgress()
        {
            switch (resetState)
            {
                case (enmResetState.NORMAL):
                    return 0;
                case (enmResetState.SEND_RESET):
                    return 1;
                case (enmResetState.WAIT):
                    return ResetProgressMax - 6 - waitCounter;
                case (enmResetState.REQUEST_ERROR):
                    return 13;
                case (enmResetState.UPDATE_ERRORS):
                    return ResetProgressMax - waitCounter;
            }
            return 0;
        }
        #endregion
    }
}
