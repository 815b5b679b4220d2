using System;
using System.Collections.Generic;

namespace TelriTor.Errors
{
    /// <summary>
    /// Tracks which of a parent's errors are active, raises ErrorChangedEvent when one is raised or
    /// cleared, and holds two sets of four error-level flags.
    /// </summary>
    public class ErrorHandler
    {
        public delegate void ErrorChangedDelegate(Error error);
        public event ErrorChangedDelegate ErrorChangedEvent;

        IGarrevexErrorProvider parent = null;

        List<Error> activeErrors = new List<Error>();
        List<Error> allErrors = new List<Error>();

        List<bool> errorLevelActive = new List<bool>(4);
        List<bool> errorLevelNew = new List<bool>(4);

        bool resetting = false;

        #region Properties

        public int ErrorCount
        {
            get
            {
                int i = 0;

                foreach (Error err in allErrors)
                {
                    if (err.Active)
                        i++;
                }

                return i;
            }
        }

        public bool Resetting
        {
            get
            {
                return resetting;
            } 
            set
            {
                resetting = value;
            }
        }

        public List<Error> AllErrors
        {
            get { return allErrors; }
        }

        #endregion

        #region Constructor

        public ErrorHandler(object parent)
        {
            if (parent is IGarrevexErrorProvider)
            {
                IGarrevexErrorProvider p = (IGarrevexErrorProvider)parent;
                this.parent = p;
                // The list comes from the parent, so the handler works on the parent's own Error
                // objects instead of copies; without an IGarrevexErrorProvider it stays empty and
                // every lookup fails.
                this.allErrors = this.parent.GetErrors();
            }

            errorLevelActive.Clear();
            errorLevelNew.Clear();
            // Both flag lists are filled to exactly four entries, so levels 1 to 4 map to indexes
            // 0 to 3.
            for (int i = 0; i < 4; i++)
            {
                errorLevelActive.Add(false);
                errorLevelNew.Add(false);
            }
        }

        #endregion

        #region Methodes

        /// <summary>
        /// Linear search; returns the first error with this number, or null.
        /// </summary>
        private Error getErrorByNr(int errorNr)
        {
            Error ret = null;

            foreach (Error err in allErrors)
            {
                if (err.Nr == errorNr)
                {
                    ret = err;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// Can be used to set an Error by Error object. Same as Add(err.Nr). If ErrorHandler is set
        /// to resetting state, it won't add the error.
        /// </summary>
        /// <param name="e">The Error to add</param>
        /// <returns>true if error added or false if it wasn't added (resetting or error doesn't exists)</returns>
        public bool Add(Error e)
        {
            if (e != null)
                return Add(e.Nr);
            return false;
        }

        /// <summary>
        /// Sets an error by Error Number (integer). If ErrorHandler is set
        /// to resetting state, it won't add the error.
        /// </summary>
        /// <param name="errorNr">The error number to add</param>
        /// <returns>true if error added or false if it wasn't added (resetting or error doesn't exists)</returns>
        public bool Add(int errorNr)
        {
            // A listener's exception is swallowed and the error is still added; any other
            // exception is swallowed, and then Add returns false.
            try
            {
                if (!resetting)
                {
                    Error err = getErrorByNr(errorNr);
                    if (err != null)
                    {
                        // Active is set before the duplicate check, so a repeated Add still
                        // reaches the error but raises no event and returns false.
                        err.Active = true;
                        if (!activeErrors.Contains(err))
                        {
                            // Listeners are called before the error enters activeErrors, so inside
                            // the handler GetAllActive does not yet contain it.
                            try
                            {
                                if (ErrorChangedEvent != null)
                                    ErrorChangedEvent(err);
                            }
                            catch
                            {
                            }
                            activeErrors.Add(err);
                            return true;
                        }
                    }
                }
            }
            catch
            {
            }

           return false;
        }

        /// <summary>
        /// Deletes an Error object. Same as Remove(err.Nr, false).
        /// </summary>
        /// <param name="err">The Error to delete</param>
        /// <returns>true if Error was removed or false if something went wrong (also
        /// if error wasn't found)</returns>
        public bool Remove(Error err)
        {
            return Remove(err, false);
        }

        /// <summary>
        /// Deletes an Error object. Same as Remove(err.Nr, ignoreReset).
        /// </summary>
        /// <param name="err">The Error to delete</param>
        /// <param name="ignoreReset">If true it will also delete the Error if ErrorHandler is resetting it's list</param>
        /// <returns>true if Error was removed or false if something went wrong (also
        /// if error wasn't found)</returns>
        public bool Remove(Error err, bool ignoreReset)
        {
            if (err != null)
                return Remove(err.Nr, ignoreReset);

            return false;
        }

        /// <summary>
        /// Deletes an Error by it's Error Number. Same as Remove(errorNr, false).
        /// </summary>
        /// <param name="errorNr">The Error Number of the Error object to remove</param>
        /// <returns>true if Error was removed or false if something went wrong (also
        /// if error wasn't found)</returns>
        public bool Remove(int errorNr)
        {
            return Remove(errorNr, false);
        }

        /// <summary>
        /// Deletes an Error by it's Error Number
        /// </summary>
        /// <param name="errorNr">The Error Number of the Error object to remove</param>
        /// <param name="ignoreReset">If true it will also delete the Error if ErrorHandler is resetting it's list</param>
        /// <returns>true if Error was removed or false if something went wrong (also
        /// if error wasn't found)</returns>
        public bool Remove(int errorNr, bool ignoreReset)
        {
            if (!resetting || ignoreReset)
            {
                Error err = getErrorByNr(errorNr);
                if (err != null)
                {
                    // Active is cleared even when the error is not in activeErrors; only errors
                    // added through Add cause an event and return true.
                    err.Active = false;
                    if (activeErrors.Contains(err))
                    {
                        // Listeners see the error while it is still in activeErrors; unlike Add,
                        // an exception thrown here reaches the caller.
                        try
                        {
                            if (ErrorChangedEvent != null)
                                ErrorChangedEvent(err);
                        }
                        finally
                        {
                            activeErrors.Remove(err);
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Different than other backend versions, since Errors & ErrorLevels are
        /// a part of setting for the first time. Each Framework parent handles that
        /// on his own.
        /// </summary>
        /// <param name="errorLevel">The Error level to set</param>
        /// <param name="value">The value to set it to</param>
        public void SetErrorLevel(int errorLevel, bool value)
        {
            // Levels outside 1 to 4 are ignored without notice; level 1 writes index 0.
            if ((errorLevel > 0) && (errorLevel <= 4) && (errorLevelActive.Count >= errorLevel))
                errorLevelActive[errorLevel - 1] = value;
        }

        public void SetNewErrorLevel(int errorLevel, bool value)
        {
            if ((errorLevel > 0) && (errorLevel <= 4) && (errorLevelNew.Count >= errorLevel))
                errorLevelNew[errorLevel - 1] = value;
        }

        /// <summary>
        /// Only the active set is readable here; the flags from SetNewErrorLevel are never read
        /// back.
        /// </summary>
        public bool GetErrorLevel(int errorLevel)
        {
            if ((errorLevel > 0) && (errorLevel <= 4) && (errorLevelActive.Count >= errorLevel))
                return errorLevelActive[errorLevel - 1];
            return false;
        }

        /// <summary>
        /// Can be used to get the active errors only. Not to be used for saving.
        /// </summary>
        /// <returns>The collection of all active errors</returns>
        public List<Error> GetAllActive()
        {
            // Returns the live list itself, so callers see later changes and can change it.
            return activeErrors;
        }

        /// <summary>
        /// Remove all currently active errors
        /// </summary>
        /// <param name="ignoreReset">If true it will also delete all Errors if ErrorHandler is resetting it's list</param>
        public void RemoveAllActive(bool ignoreReset)
        {
            try
            {
                // The loop goes over allErrors instead of activeErrors, because Remove takes items
                // out of activeErrors and that would break this enumeration.
                foreach (Error err in allErrors)
                {
                    try
                    {
                        if (err.Active)
                            Remove(err, ignoreReset);
                    }
                    catch { }
                }
            }
            catch { }
        }

        /// <summary>
        /// The Error Message for an Error Number
        /// </summary>
        /// <param name="errorNr">Error Number to get the Message for</param>
        /// <returns>An Error Message or "NOT FOUND" if error was not found</returns>
        public string GetErrorMessage(int errorNr)
        {
            string ret = null;

            Error err = getErrorByNr(errorNr);
            if (err != null)
            {
                ret = err.Text;
            }
            else
                ret = "NOT FOUND";

            return ret;
        }

        /// <summary>
        /// Check if an Error Number is active or not
        /// </summary>
        /// <param name="errorNr">Error Number to check the active state for</param>
        /// <returns>true if Error it set to active or false if it isn't or wasn't found</returns>
        public bool IsErrorSet(int errorNr)
        {
            // The first error with a matching number decides, just as it does in getErrorByNr.
            foreach (Error err in allErrors)
            {
                if (err.Nr == errorNr)
                    return err.Active;
            }

            return false;
        }

        /// <summary>
        /// Returns if an Error Number exists in the currently loaded configuration.
        /// </summary>
        /// <param name="errorNr">The Error Number to check</param>
        /// <returns>true if it exists or false if not.</returns>
        public bool ErrorExists(int errorNr)
        {
            return (getErrorByNr(errorNr) != null);
        }

        /// <summary>
        /// Use this method to get the original error with set Error Number. Especially used for toggling mails.
        /// </summary>
        /// <param name="errorNr">The Error Number to retrieve</param>
        /// <returns>An Error object with this error number</returns>
        public Error GetErrorNr(int errorNr)
        {
            return getErrorByNr(errorNr);
        }

        /// <summary>
        /// Use this method to get the highest error number in this collection of errors.
        /// </summary>
        /// <returns>the highest error number</returns>
        public int GetMaxNr()
        {
            // Returns -1 when there are no errors.
            int ret = -1;

            foreach (Error err in allErrors)
            {
                if (err.Nr > ret)
                    ret = err.Nr;
            }

            return ret;
        }

        #endregion
    }
}
