/*
 * Carries the outcome of a version check to the UI: the active version, a version state, a server
 * message and any exception raised during the check. Every constructor funnels into the
 * four-argument one, so each path sets all four fields. The model constructor maps the server's
 * required action to a state through GetVersionState, and the exception constructor pairs the
 * error with the Unknown state. HasMessage, HasException and the localized DisplayException text
 * are derived from the current fields on each read.
 */
using System;
using Rentatix.Definitions.Enums;
using Rentatix.Definitions.Models.AppManagement;
using JalbeRa.ViewModels;
using Rentatix.Resources.Texts;

namespace Rentatix.Application.ViewModels.AppManagement
{
    public class CheckVersionViewModel : BaseViewModel
    {
        #region Fields

        string _activeVersion;
        VersionStateEnum _versionState;
        string _message;
        Exception _exception;
        #endregion

        #region Constructors

        /// <summary>
        /// Empty strings and the Unknown state, with no exception.
        /// </summary>
        public CheckVersionViewModel() :
            this(String.Empty, VersionStateEnum.Unknown, String.Empty)
        {
        }

        /// <summary>
        /// Used by CheckVersion to report ValidUse once a forced update's validation count has
        /// reached its maximum, with no version or message.
        /// </summary>
        public CheckVersionViewModel(VersionStateEnum versionState) :
            this(String.Empty, versionState, String.Empty)
        {
        }

        /// <summary>
        /// The required action is translated into a VersionStateEnum here, so the view model holds
        /// the state rather than the raw action.
        /// </summary>
        public CheckVersionViewModel(CheckVersionModel model) :
            this(
                model.ActiveVersion,
                model.RequiredAction.GetVersionState(),
                model.Message)
        {
        }

        /// <summary>
        /// Keeps the exception so that HasException and DisplayException can describe the failure,
        /// while the state stays Unknown.
        /// </summary>
        public CheckVersionViewModel(Exception exception) :
            this(String.Empty, VersionStateEnum.Unknown, String.Empty, exception)
        {
        }

        public CheckVersionViewModel(string activeVersion, VersionStateEnum versionState, string message) :
            this(activeVersion, versionState, message, null)
        {
        }

        public CheckVersionViewModel(string activeVersion, VersionStateEnum versionState, string message, Exception exception)
        {
            _activeVersion = activeVersion;
            _versionState = versionState;
            _message = message;
            _exception = exception;
        }

        #endregion

        #region Properties

        public string ActiveVersion
        {
            get => _activeVersion;
            set
            {
                if (_activeVersion != value)
                {
                    _activeVersion = value;
                    RaisePropertyChanged(x => x.ActiveVersion);
                }
            }
        }

        public VersionStateEnum VersionState
        {
            get => _versionState;
            set
            {
                if (_versionState != value)
                {
                    _versionState = value;
                    RaisePropertyChanged(x => x.VersionState);
                }
            }
        }

        /// <summary>
        /// Empty and null messages both count as no message.
        /// </summary>
        public bool HasMessage => !string.IsNullOrEmpty(_message);

        public string Message
        {
            get => _message;
            set
            {
                if (_message != value)
                {
                    _message = value;
                    RaisePropertyChanged(x => x.Message);
                    // HasMessage depends on the message, so both notifications are raised
                    // together.
                    RaisePropertyChanged(x => x.HasMessage);
                }
            }
        }
        public bool HasException => _exception != null;

        public Exception Exception
        {
            get => _exception;
            set
            {
                if (_exception != value)
                {
                    _exception = value;
                    RaisePropertyChanged(instance => instance.Exception);
                    // HasException depends on the exception, so both notifications are raised
                    // together.
                    RaisePropertyChanged(instance => instance.HasException);
                }
            }
        }

        public string DisplayException
        {
            get
            {
                // A network-unavailable exception gets its own localized message; any other value,
                // including no exception at all, gets the generic version-check failure text, so
                // the text is meaningful only when HasException is true.
                return Exception is JalbeRa.Definitions.Exceptions.NetworkUnavailableException ? MELLARIXTextResource.Message_NetworkUnavailable : MELLARIXTextResource.Validation_Version_Failed;
            }
        }


        #endregion

        private void RaisePropertyChanged(System.Linq.Expressions.Expression<System.Func<CheckVersionViewModel, object>> e) => RaisePropertyChanged<CheckVersionViewModel>(e);
    }
}
