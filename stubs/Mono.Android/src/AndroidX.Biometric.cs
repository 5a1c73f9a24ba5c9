// Stands in for Xamarin.AndroidX.Biometric (BiometricManager, BiometricPrompt and its PromptInfo, shown over
// a FragmentActivity with callbacks run by ContextCompat's main executor) and for the Android key store as a
// biometric-bound key uses it (java.security.KeyStore, javax.crypto KeyGenerator/Cipher, KeyGenParameterSpec),
// over the device's biometric sensor (Android.Hardware.BiometricSensor). A host or test enrols biometrics and
// answers each prompt shown (Succeed, Fail, Cancel); a prompt never answers by itself. A change of enrolment
// permanently invalidates the keys bound to the enrolment they were made under.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Android.Hardware;
using Android.OS;
using Android.Security.Keystore;
using AndroidX.Biometric;

namespace Android.Hardware
{
    /// <summary>The device's biometric sensor: what is enrolled on it and the prompts waiting for a finger.</summary>
    public static class BiometricSensor
    {
        /// <summary>How many biometrics (fingers, faces) are enrolled; none at first.</summary>
        public static int Enrolled { get; private set; }

        /// <summary>Counts the changes of enrolment; a key remembers the one it was made under.</summary>
        internal static int Enrolment { get; private set; }

        /// <summary>The prompts on screen, oldest first.</summary>
        public static ObservableCollection<BiometricPrompt> Prompts { get; } = new ObservableCollection<BiometricPrompt>();

        /// <summary>The user enrols one more biometric in the device's settings.</summary>
        public static void Enrol()
        {
            Enrolled++;
            Enrolment++;
        }

        /// <summary>The user removes every enrolled biometric.</summary>
        public static void RemoveAll()
        {
            Enrolled = 0;
            Enrolment++;
        }
    }
}

namespace AndroidX.Fragment.App
{
    public class FragmentActivity : Android.App.Activity { }
}

namespace Java.Lang
{
    public interface IRunnable : Android.Runtime.IJavaObject
    {
        void Run();
    }
}

namespace Java.Util.Concurrent
{
    public interface IExecutor : Android.Runtime.IJavaObject
    {
        void Execute(Java.Lang.IRunnable command);
    }
}

namespace AndroidX.Core.Content
{
    public static partial class ContextCompat
    {
        /// <summary>Runs what it is given on the main thread's Looper.</summary>
        public static Java.Util.Concurrent.IExecutor GetMainExecutor(Android.Content.Context context) => new MainExecutor();

        sealed class MainExecutor : Java.Lang.Object, Java.Util.Concurrent.IExecutor
        {
            readonly Handler _handler = new Handler(Looper.MainLooper);

            public void Execute(Java.Lang.IRunnable command) => _handler.Post(command.Run);
        }
    }
}

namespace AndroidX.Biometric
{
    public class BiometricManager : Java.Lang.Object
    {
        public const int BiometricSuccess = 0;
        public const int BiometricErrorNoneEnrolled = 11;
        public const int BiometricErrorNoHardware = 12;

        public static class Authenticators
        {
            public const int BiometricWeak = 0xFF;
        }

        BiometricManager() { }

        public static BiometricManager From(Android.Content.Context context) => new BiometricManager();

        /// <summary>Whether a prompt for the given authenticators can succeed: the sensor needs an enrolled biometric.</summary>
        public int CanAuthenticate(int authenticators) => BiometricSensor.Enrolled > 0 ? BiometricSuccess : BiometricErrorNoneEnrolled;
    }

    public class BiometricPrompt : Java.Lang.Object
    {
        public const int ErrorCanceled = 5;
        public const int ErrorLockout = 7;
        public const int ErrorUserCanceled = 10;
        public const int ErrorNegativeButton = 13;

        readonly Java.Util.Concurrent.IExecutor _executor;
        readonly AuthenticationCallback _callback;

        public BiometricPrompt(AndroidX.Fragment.App.FragmentActivity activity, Java.Util.Concurrent.IExecutor executor, AuthenticationCallback callback)
        {
            if (activity == null) throw new ArgumentNullException(nameof(activity));
            _executor = executor ?? throw new ArgumentNullException(nameof(executor));
            _callback = callback ?? throw new ArgumentNullException(nameof(callback));
        }

        /// <summary>What the shown prompt says, while it is shown.</summary>
        public PromptInfo Info { get; private set; }

        /// <summary>Shows the prompt; it waits for an answer.</summary>
        public void Authenticate(PromptInfo info)
        {
            Info = info ?? throw new ArgumentNullException(nameof(info));
            BiometricSensor.Prompts.Add(this);
        }

        /// <summary>The app closes the prompt: it reports ErrorCanceled.</summary>
        public void CancelAuthentication() => Close(ErrorCanceled, "Authentication canceled");

        /// <summary>The user presents an enrolled biometric: the prompt closes on success.</summary>
        public void Succeed()
        {
            if (BiometricSensor.Prompts.Remove(this))
                Run(() => _callback.OnAuthenticationSucceeded(new AuthenticationResult()));
        }

        /// <summary>The user presents a biometric that is not recognised: the prompt stays shown.</summary>
        public void Fail()
        {
            if (BiometricSensor.Prompts.Contains(this))
                Run(_callback.OnAuthenticationFailed);
        }

        /// <summary>The user taps the prompt's negative button.</summary>
        public void Cancel() => Close(ErrorNegativeButton, Info?.NegativeButtonText);

        void Close(int errorCode, string message)
        {
            if (BiometricSensor.Prompts.Remove(this))
                Run(() => _callback.OnAuthenticationError(errorCode, new Java.Lang.String(message)));
        }

        void Run(Action action) => _executor.Execute(new Runnable(action));

        sealed class Runnable : Java.Lang.Object, Java.Lang.IRunnable
        {
            readonly Action _action;

            public Runnable(Action action) => _action = action;

            public void Run() => _action();
        }

        public abstract class AuthenticationCallback : Java.Lang.Object
        {
            public virtual void OnAuthenticationError(int errorCode, Java.Lang.ICharSequence errString) { }

            public virtual void OnAuthenticationFailed() { }

            public virtual void OnAuthenticationSucceeded(AuthenticationResult result) { }
        }

        public class AuthenticationResult : Java.Lang.Object { }

        public class PromptInfo : Java.Lang.Object
        {
            PromptInfo() { }

            public string Title { get; private set; }

            public string Description { get; private set; }

            public string NegativeButtonText { get; private set; }

            public bool IsConfirmationRequired { get; private set; }

            public class Builder : Java.Lang.Object
            {
                readonly PromptInfo _info = new PromptInfo { IsConfirmationRequired = true };

                public Builder SetTitle(string title) { _info.Title = title; return this; }

                public Builder SetDescription(string description) { _info.Description = description; return this; }

                public Builder SetNegativeButtonText(string negativeButtonText) { _info.NegativeButtonText = negativeButtonText; return this; }

                public Builder SetConfirmationRequired(bool confirmationRequired) { _info.IsConfirmationRequired = confirmationRequired; return this; }

                public PromptInfo Build()
                {
                    if (string.IsNullOrEmpty(_info.Title))
                        throw new Java.Lang.Exception("Title must be set and non-empty.");
                    if (string.IsNullOrEmpty(_info.NegativeButtonText))
                        throw new Java.Lang.Exception("Negative text must be set and non-empty.");
                    return _info;
                }
            }
        }
    }
}

namespace Java.Security
{
    public interface IKey : Android.Runtime.IJavaObject { }

    /// <summary>The "AndroidKeyStore" provider: the device's keys by alias.</summary>
    public class KeyStore : Java.Lang.Object
    {
        internal static readonly Dictionary<string, Javax.Crypto.ISecretKey> AndroidKeys = new Dictionary<string, Javax.Crypto.ISecretKey>();

        KeyStore() { }

        public interface ILoadStoreParameter : Android.Runtime.IJavaObject { }

        public static KeyStore GetInstance(string type)
        {
            if (type != "AndroidKeyStore")
                throw new Java.Lang.Exception(type + " not found");
            return new KeyStore();
        }

        public void Load(ILoadStoreParameter param) { }

        public IKey GetKey(string alias, char[] password)
        {
            lock (AndroidKeys)
                return AndroidKeys.TryGetValue(alias, out var key) ? key : null;
        }
    }
}

namespace Java.Security.Spec
{
    public interface IAlgorithmParameterSpec : Android.Runtime.IJavaObject { }
}

namespace Javax.Crypto
{
    public interface ISecretKey : Java.Security.IKey { }

    public enum CipherMode { EncryptMode = 1, DecryptMode = 2 }

    public class KeyGenerator : Java.Lang.Object
    {
        KeyGenParameterSpec _spec;

        KeyGenerator() { }

        public static KeyGenerator GetInstance(string algorithm, string provider)
        {
            if (provider != "AndroidKeyStore")
                throw new Java.Lang.Exception(provider + " not found");
            return new KeyGenerator();
        }

        public void Init(Java.Security.Spec.IAlgorithmParameterSpec @params) => _spec = (KeyGenParameterSpec)@params;

        /// <summary>Makes the key under the spec's alias, replacing any key of that alias.</summary>
        public ISecretKey GenerateKey()
        {
            var key = new AndroidKeyStoreSecretKey(_spec, BiometricSensor.Enrolment);
            lock (Java.Security.KeyStore.AndroidKeys)
                Java.Security.KeyStore.AndroidKeys[_spec.KeystoreAlias] = key;
            return key;
        }
    }

    sealed class AndroidKeyStoreSecretKey : Java.Lang.Object, ISecretKey
    {
        public AndroidKeyStoreSecretKey(KeyGenParameterSpec spec, int enrolment)
        {
            Spec = spec;
            Enrolment = enrolment;
        }

        public KeyGenParameterSpec Spec { get; }

        public int Enrolment { get; }
    }

    /// <summary>A cipher of an "algorithm/mode/padding" transformation.</summary>
    public class Cipher : Java.Lang.Object
    {
        readonly string[] _transformation;

        Cipher(string[] transformation) => _transformation = transformation;

        public static Cipher GetInstance(string transformation) => new Cipher(transformation.Split('/'));

        /// <summary>A key store key works only for the modes and paddings it was made for; one bound to the
        /// enrolled biometrics can no longer be used once the enrolment changed.</summary>
        public void Init(CipherMode opmode, Java.Security.IKey key)
        {
            if (!(key is AndroidKeyStoreSecretKey androidKey))
                return;
            var spec = androidKey.Spec;
            if (spec.IsUserAuthenticationRequired && spec.IsInvalidatedByBiometricEnrollment && androidKey.Enrolment != BiometricSensor.Enrolment)
                throw new KeyPermanentlyInvalidatedException();
            if (_transformation.Length != 3 || Array.IndexOf(spec.BlockModes, _transformation[1]) < 0 || Array.IndexOf(spec.EncryptionPaddings, _transformation[2]) < 0)
                throw new Java.Lang.Exception("Incompatible transformation for this key: " + string.Join("/", _transformation));
        }
    }
}

namespace Android.Security.Keystore
{
    [Flags]
    public enum KeyStorePurpose { Encrypt = 1, Decrypt = 2 }

    public static class KeyProperties
    {
        public const string KeyAlgorithmAes = "AES";
        public const string BlockModeCbc = "CBC";
        public const string EncryptionPaddingPkcs7 = "PKCS7Padding";
    }

    public class KeyPermanentlyInvalidatedException : Java.Lang.Exception
    {
        public KeyPermanentlyInvalidatedException() : base("Key permanently invalidated") { }
    }

    public class KeyGenParameterSpec : Java.Lang.Object, Java.Security.Spec.IAlgorithmParameterSpec
    {
        KeyGenParameterSpec() { }

        public string KeystoreAlias { get; private set; }

        public string[] BlockModes { get; private set; } = new string[0];

        public string[] EncryptionPaddings { get; private set; } = new string[0];

        public bool IsUserAuthenticationRequired { get; private set; }

        public bool IsInvalidatedByBiometricEnrollment { get; private set; } = true;

        public class Builder : Java.Lang.Object
        {
            readonly KeyGenParameterSpec _spec = new KeyGenParameterSpec();

            public Builder(string keystoreAlias, KeyStorePurpose purposes) => _spec.KeystoreAlias = keystoreAlias;

            public Builder SetBlockModes(params string[] blockModes) { _spec.BlockModes = blockModes; return this; }

            public Builder SetEncryptionPaddings(params string[] paddings) { _spec.EncryptionPaddings = paddings; return this; }

            public Builder SetUserAuthenticationRequired(bool required) { _spec.IsUserAuthenticationRequired = required; return this; }

            public Builder SetInvalidatedByBiometricEnrollment(bool invalidateKey) { _spec.IsInvalidatedByBiometricEnrollment = invalidateKey; return this; }

            public KeyGenParameterSpec Build() => _spec;
        }
    }
}
