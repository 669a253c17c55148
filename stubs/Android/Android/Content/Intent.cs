// Stand-in for Mono.Android's Android.Content.Intent; part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>An intent: an action and data, or the activity class to start, with flags and extras.</summary>
    [Register("android/content/Intent", DoNotGenerateAcw = true)]
    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ExtraEmail = "android.intent.extra.EMAIL";

        private Bundle extras;

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>
        /// The packageContext argument is ignored here; ToString takes the package name from the
        /// device instead. Android builds the component name from the given context's package.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        /// <summary>The app activity class this intent names (null for an implicit intent).</summary>
        internal Type ComponentType { get; set; }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; private set; }

        public string DataString => Data?.ToString();

        public string Type { get; private set; }

        public ActivityFlags Flags { get; set; }

        /// <summary>
        /// Gives the intent's own bundle, so changing it changes the intent. Android's getExtras
        /// returns a copy.
        /// </summary>
        public Bundle Extras => extras;

        private Bundle ExtrasForWrite => extras ??= new Bundle();

        public Intent SetData(Android.Net.Uri data)
        {
            // Any type set earlier is kept here. Android's setData clears the type.
            Data = data;
            return this;
        }

        public Intent SetType(string type)
        {
            // Any data set earlier is kept here. Android's setType clears the data.
            Type = type;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string[] value)
        {
            ExtrasForWrite.Put(name, value);
            return this;
        }

        public Intent PutExtras(Bundle extras)
        {
            ExtrasForWrite.PutAll(extras);
            return this;
        }

        public Intent PutIntegerArrayListExtra(string name, IList<Java.Lang.Integer> value)
        {
            ExtrasForWrite.Put(name, value);
            return this;
        }

        public bool HasExtra(string name)
        {
            return extras != null && extras.ContainsKey(name);
        }

        public string[] GetStringArrayExtra(string name)
        {
            return extras?.Get(name) as string[];
        }

        public IList<Java.Lang.Integer> GetIntegerArrayListExtra(string name)
        {
            return extras?.Get(name) as IList<Java.Lang.Integer>;
        }

        /// <summary>Java's form: "Intent { act=... dat=... typ=... flg=0x... cmp=... (has extras) }".</summary>
        public override string ToString()
        {
            var sb = new StringBuilder("Intent {");
            if (Action != null)
            {
                sb.Append(" act=").Append(Action);
            }
            if (Data != null)
            {
                sb.Append(" dat=").Append(Data);
            }
            if (Type != null)
            {
                sb.Append(" typ=").Append(Type);
            }
            if (Flags != 0)
            {
                sb.Append(" flg=0x").Append(((int)Flags).ToString("x"));
            }
            if (ComponentType != null)
            {
                sb.Append(" cmp=").Append(AndroidHost.Device.PackageName).Append('/').Append(ComponentType.FullName);
            }
            if (extras != null && extras.Size() > 0)
            {
                sb.Append(" (has extras)");
            }
            sb.Append(" }");
            return sb.ToString();
        }

        /// <summary>The intent with its extras, for the device's screen.</summary>
        internal string Describe()
        {
            var sb = new StringBuilder(Action ?? ComponentType?.Name ?? "(no action)");
            if (Data != null)
            {
                sb.Append(" data=").Append(Data);
            }
            if (Type != null)
            {
                sb.Append(" type=").Append(Type);
            }
            if (extras != null)
            {
                foreach (var key in extras.KeySet())
                {
                    var v = extras.Get(key);
                    string shown = v is System.Collections.IEnumerable e && !(v is string) ? "[" + string.Join(", ", e.Cast<object>()) + "]" : Convert.ToString(v);
                    sb.Append(' ').Append(key).Append('=').Append(shown);
                }
            }
            return sb.ToString();
        }
    }
}
