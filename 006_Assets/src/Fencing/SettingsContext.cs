/*
 * View model for the settings screen. It holds audio levels, frame rate and quality choices, the
 * current language, the player name, and sign-in and platform flags for Facebook and Google Play.
 * Each bindable value pairs a private Property object with a public accessor and a plain property
 * that reads or writes through GetValue and SetValue, so bindings and code share one value. The
 * current language is held differently, in a VariableContext, and Model keeps the object that
 * created the context.
 */
using FacebookIntegration;
using UiData;

namespace Fencing
{
    public class SettingsContext : Context, IModelReference
    {
        /// <summary>
        /// Model is set only here; its setter is private, so nothing outside this class can replace
        /// it.
        /// </summary>
        public SettingsContext(object model)
        {
            Model = model;
        }

        public object Model { get; private set; }

        /// <summary>
        /// Sound and Music are float levels with no range enforced by this class.
        /// </summary>
        private readonly Property<float> _privateSoundProperty = new Property<float>();

        public Property<float> SoundProperty => _privateSoundProperty;

        public float Sound
        {
            get { return SoundProperty.GetValue(); }
            set { SoundProperty.SetValue(value); }
        }

        private readonly Property<float> _privateMusicProperty = new Property<float>();

        public Property<float> MusicProperty => _privateMusicProperty;

        public float Music
        {
            get { return MusicProperty.GetValue(); }
            set { MusicProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateHitSoundProperty = new Property<bool>();

        public Property<bool> HitSoundProperty => _privateHitSoundProperty;

        public bool HitSound
        {
            get { return HitSoundProperty.GetValue(); }
            set { HitSoundProperty.SetValue(value); }
        }

        /// <summary>
        /// TargetFramerate and Quality are plain ints with no range check; QualityLevel is a
        /// separate string kept alongside Quality and is not derived from it here.
        /// </summary>
        private readonly Property<int> _privateTargetFramerateProperty = new Property<int>();

        public Property<int> TargetFramerateProperty => _privateTargetFramerateProperty;

        public int TargetFramerate
        {
            get { return TargetFramerateProperty.GetValue(); }
            set { TargetFramerateProperty.SetValue(value); }
        }

        private readonly Property<int> _privateQualityProperty = new Property<int>();

        public Property<int> QualityProperty => _privateQualityProperty;

        public int Quality
        {
            get { return QualityProperty.GetValue(); }
            set { QualityProperty.SetValue(value); }
        }

        private readonly Property<string> _privateQualityLevelProperty = new Property<string>();

        public Property<string> QualityLevelProperty => _privateQualityLevelProperty;

        public string QualityLevel
        {
            get { return QualityLevelProperty.GetValue(); }
            set { QualityLevelProperty.SetValue(value); }
        }

        /// <summary>
        /// Unlike the other values, the current language is a whole LanguageContext held in a
        /// public readonly VariableContext; CurrentLanguage gets and sets that context's Value
        /// instead of calling GetValue or SetValue.
        /// </summary>
        public readonly VariableContext<LanguageContext> CurrentLanguageEzVariableContext = new VariableContext<LanguageContext>();

        public LanguageContext CurrentLanguage
        {
            get { return CurrentLanguageEzVariableContext.Value; }
            set { CurrentLanguageEzVariableContext.Value = value; }
        }

        /// <summary>
        /// LoggedIn and IsLoggingInFB are separate flags; nothing in this class keeps them
        /// consistent with each other.
        /// </summary>
        private readonly Property<bool> _privateLoggedInProperty = new Property<bool>();

        public Property<bool> LoggedInProperty => _privateLoggedInProperty;

        public bool LoggedIn
        {
            get { return LoggedInProperty.GetValue(); }
            set { LoggedInProperty.SetValue(value); }
        }

        private readonly Property<string> _privateNameProperty = new Property<string>();

        public Property<string> NameProperty => _privateNameProperty;

        public string Name
        {
            get { return NameProperty.GetValue(); }
            set { NameProperty.SetValue(value); }
        }

        /// <summary>
        /// IsAndroid is a stored flag, not a live platform check; it reflects only what was last
        /// assigned.
        /// </summary>
        private readonly Property<bool> _privateIsAndroidProperty = new Property<bool>();

        public Property<bool> IsAndroidProperty => _privateIsAndroidProperty;

        public bool IsAndroid
        {
            get { return IsAndroidProperty.GetValue(); }
            set { IsAndroidProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateIsLoggingInFBProperty = new Property<bool>();

        public Property<bool> IsLoggingInFBProperty => _privateIsLoggingInFBProperty;

        public bool IsLoggingInFB
        {
            get { return IsLoggingInFBProperty.GetValue(); }
            set { IsLoggingInFBProperty.SetValue(value); }
        }

        /// <summary>
        /// GooglePlayAvailable and GooglePlayLoggedIn are independent booleans; this class does not
        /// require one to be set before the other.
        /// </summary>
        private readonly Property<bool> _privateGooglePlayAvailableProperty = new Property<bool>();

        public Property<bool> GooglePlayAvailableProperty => _privateGooglePlayAvailableProperty;

        public bool GooglePlayAvailable
        {
            get { return GooglePlayAvailableProperty.GetValue(); }
            set { GooglePlayAvailableProperty.SetValue(value); }
        }

        private readonly Property<bool> _privateGooglePlayLoggedInProperty = new Property<bool>();

        public Property<bool> GooglePlayLoggedInProperty => _privateGooglePlayLoggedInProperty;

        public bool GooglePlayLoggedIn
        {
            get { return GooglePlayLoggedInProperty.GetValue(); }
            set { GooglePlayLoggedInProperty.SetValue(value); }
        }
    }
}
