// Stand-in for the user's hands and eyes on the device (dump, tap, type, back, dialog answers, JavaScript calls); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    public static partial class Device
    {
        /// <summary>What the screen shows: the activity, dialogs, snackbars, new toasts, intents that
        /// left the app, errors, and the view tree (ids, types, texts, state, list rows).</summary>
        public static string Dump()
        {
            string text = null;
            Ui.Send(() => text = DumpOnUi());
            return text;
        }

        private static string DumpOnUi()
        {
            var sb = new StringBuilder();
            var activity = CurrentActivity;
            sb.Append("activity: ").AppendLine(activity != null ? activity.GetType().Name : Crashed ? "(none: the app crashed)" : "(none: the app is closed)");
            lock (recordGate)
            {
                if (Opened.Count > openedDumped)
                {
                    sb.Append("opened: ").AppendLine(string.Join(" -> ", Opened.Skip(openedDumped)));
                    openedDumped = Opened.Count;
                }
                foreach (var t in Toasts.Skip(toastsDumped))
                {
                    sb.Append("toast: ").AppendLine(Quote(t));
                }
                toastsDumped = Toasts.Count;
                foreach (var bar in ShowingSnackbars)
                {
                    sb.Append("snackbar: ").Append(Quote(bar.Text));
                    if (bar.ActionText != null)
                    {
                        sb.Append(" [").Append(bar.ActionText).Append(']');
                    }
                    sb.AppendLine();
                }
                foreach (var i in ExternalIntents.Skip(externalDumped))
                {
                    sb.Append("external: ").AppendLine(i.Describe());
                }
                externalDumped = ExternalIntents.Count;
                foreach (var e in Errors.Skip(errorsDumped))
                {
                    sb.Append("error: ").Append(e.GetType().Name).Append(": ").AppendLine(e.Message);
                }
                errorsDumped = Errors.Count;
            }
            foreach (var d in Dialogs)
            {
                sb.Append("dialog: ").Append(d.GetType().Name);
                if (!string.IsNullOrEmpty(d.DialogTitle))
                {
                    sb.Append(" title=").Append(Quote(d.DialogTitle));
                }
                if (!string.IsNullOrEmpty(d.DialogMessage))
                {
                    sb.Append(" message=").Append(Quote(d.DialogMessage));
                }
                foreach (var b in d.Buttons)
                {
                    sb.Append(" [").Append(b.Text).Append(']');
                }
                sb.AppendLine();
                if (d.ContentView != null)
                {
                    DumpView(sb, d.ContentView, 1);
                }
            }
            if (activity != null)
            {
                sb.AppendLine("views:");
                DumpView(sb, activity.Window.DecorView, 1);
            }
            return sb.ToString();
        }

        private static void DumpView(StringBuilder sb, View view, int depth)
        {
            if (view is AdapterView adapterView)
            {
                adapterView.EnsureRows();
            }
            else if (view is AndroidX.RecyclerView.Widget.RecyclerView recycler)
            {
                recycler.EnsureRows();
            }
            sb.Append(' ', depth * 2);
            var typeName = view is DecorFrame ? "Window" : view.GetType().Name;
            sb.Append(typeName);
            if (view.InflatedFrom != null && view.InflatedFrom != typeName && !view.InflatedFrom.EndsWith("." + typeName))
            {
                sb.Append(" <").Append(view.InflatedFrom).Append('>');
            }
            if (!(view is DecorFrame) && view.Id != 0 && view.Id != -1)
            {
                sb.Append(" #").Append(AppResources.NameOf("Id", view.Id) ?? ("0x" + view.Id.ToString("x")));
            }
            var state = new StringBuilder();
            view.DescribeState(state);
            sb.Append(state);
            if (view.Visibility == ViewStates.Gone)
            {
                sb.AppendLine(" gone");
                return;
            }
            if (view.Visibility == ViewStates.Invisible)
            {
                sb.Append(" invisible");
            }
            if (!view.Enabled)
            {
                sb.Append(" disabled");
            }
            sb.AppendLine();
            if (view is Android.Webkit.WebView web)
            {
                // What the page was told to do (the map's markers, injected CSS), one call a line.
                foreach (var script in web.Scripts)
                {
                    sb.Append(' ', depth * 2 + 2).Append("js: ").AppendLine(script.Length > 120 ? script.Substring(0, 120) + "..." : script);
                }
            }
            if (view is ViewGroup group)
            {
                bool rows = view is AdapterView || view is AndroidX.RecyclerView.Widget.RecyclerView;
                for (int i = 0; i < group.ChildCount; i++)
                {
                    if (rows)
                    {
                        sb.Append(' ', depth * 2 + 2).Append('[').Append(i).AppendLine("]");
                        DumpView(sb, group.GetChildAt(i), depth + 2);
                    }
                    else
                    {
                        DumpView(sb, group.GetChildAt(i), depth + 1);
                    }
                }
            }
        }

        internal static string Quote(string s)
        {
            return s == null ? "null" : "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n") + "\"";
        }

        /// <summary>The view with the id <c>Resource.Id.&lt;idName&gt;</c> on screen: the top dialog first,
        /// then the current activity's window (or, for a name no id has, the first view of that
        /// class). Null when none.</summary>
        public static View FindView(string idName)
        {
            View found = null;
            Ui.Send(() => found = FindViewOnUi(idName));
            return found;
        }

        private static IEnumerable<View> Roots()
        {
            foreach (var d in Dialogs.AsEnumerable().Reverse())
            {
                if (d.ContentView != null)
                {
                    yield return d.ContentView;
                }
            }
            var activity = CurrentActivity;
            if (activity != null)
            {
                yield return activity.Window.DecorView;
            }
        }

        /// <summary>The view with this Resource.Id name; for a view without an id (a dialog's date
        /// picker), the first view on screen whose class has this name.</summary>
        private static View FindViewOnUi(string idName)
        {
            var id = AppResources.IdOf("Id", idName);
            if (id != null)
            {
                foreach (var root in Roots())
                {
                    var v = root.FindViewTraversal(id.Value);
                    if (v != null)
                    {
                        return v;
                    }
                }
                return null;
            }
            foreach (var root in Roots())
            {
                var v = root.Descendants().FirstOrDefault(d => string.Equals(d.GetType().Name, idName, StringComparison.OrdinalIgnoreCase) && d.IsShownOnScreen());
                if (v != null)
                {
                    return v;
                }
            }
            return null;
        }

        /// <summary>Taps the view with this id; with <paramref name="row"/>, taps that row of the list
        /// with this id, or the view with this id inside that row of a list.</summary>
        public static string Tap(string idName, int? row = null)
        {
            return UserAction(() =>
            {
                var view = FindViewOnUi(idName);
                if (row != null)
                {
                    if (view is AdapterView list)
                    {
                        return list.TapRow(row.Value);
                    }
                    if (view is AndroidX.RecyclerView.Widget.RecyclerView recycler)
                    {
                        return TapView(recycler.RowAt(row.Value));
                    }
                    view = FindInRow(idName, row.Value);
                }
                return view == null ? $"error: no view {idName} on screen" : BehindDialog(view) ?? TapView(view);
            });
        }

        /// <summary>As on Android, a dialog in front takes the touches: an error when
        /// <paramref name="view"/> is not in it, else null.</summary>
        private static string BehindDialog(View view)
        {
            var front = Dialogs.LastOrDefault();
            if (front == null || (front.ContentView != null && front.ContentView.Descendants().Contains(view)))
            {
                return null;
            }
            return "error: the dialog in front takes the touch; answer it first";
        }

        /// <summary>Runs what the user does on the UI thread, then lets the device settle. An exception
        /// the app throws is an uncaught exception on the UI thread, as on Android.</summary>
        private static string UserAction(Func<string> action)
        {
            string result = null;
            Ui.Send(() =>
            {
                try
                {
                    result = action();
                }
                catch (Exception e)
                {
                    UncaughtOnUiThread(e);
                    result = "error: the app threw " + e.GetType().Name + ": " + e.Message;
                }
            });
            Settle();
            return result;
        }

        private static View FindInRow(string idName, int row)
        {
            var id = AppResources.IdOf("Id", idName);
            if (id == null)
            {
                return null;
            }
            foreach (var root in Roots())
            {
                foreach (var list in root.Descendants().Where(v => v is AdapterView || v is AndroidX.RecyclerView.Widget.RecyclerView))
                {
                    var group = (ViewGroup)list;
                    if (list is AdapterView a)
                    {
                        a.EnsureRows();
                    }
                    else
                    {
                        ((AndroidX.RecyclerView.Widget.RecyclerView)list).EnsureRows();
                    }
                    if (row < group.ChildCount)
                    {
                        var v = group.GetChildAt(row).FindViewTraversal(id.Value);
                        if (v != null)
                        {
                            return v;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>A finger on the view: the touch goes to the view or its nearest ancestor that
        /// takes taps (as Android's clickable views do); a disabled one swallows it.</summary>
        internal static string TapView(View view)
        {
            if (view == null)
            {
                return "error: no such row";
            }
            if (!view.IsShownOnScreen())
            {
                return "error: the view is not visible";
            }
            for (var target = view; target != null; target = target.ParentGroup)
            {
                if (!target.TakesTaps && target.ParentGroup is AdapterView list)
                {
                    return list.TapRow(list.IndexOfChild(target));
                }
                if (target.TakesTaps)
                {
                    if (!target.Enabled)
                    {
                        return "error: the view is disabled";
                    }
                    target.TapByUser();
                    return "ok";
                }
            }
            return "ok (nothing on screen takes the tap)";
        }

        /// <summary>Types text into the field with this id (replacing its text), key by key to a key
        /// listener when the field has one; into a group of fields (a PIN view) one character each.</summary>
        public static string Type(string idName, string text)
        {
            return UserAction(() =>
            {
                var view = FindViewOnUi(idName);
                if (view == null)
                {
                    return $"error: no view {idName} on screen";
                }
                if (!view.IsShownOnScreen() || !view.Enabled)
                {
                    return "error: the field is not visible or disabled";
                }
                var behind = BehindDialog(view);
                if (behind != null)
                {
                    return behind;
                }
                if (view.TypeByUser(text ?? ""))
                {
                    return "ok";
                }
                var fields = view.Descendants().OfType<EditText>().ToList();
                if (fields.Count == 0)
                {
                    return "error: the view takes no text";
                }
                for (int i = 0; i < fields.Count; i++)
                {
                    fields[i].TypeByUser(text != null && i < text.Length ? text[i].ToString() : "");
                }
                return "ok";
            });
        }

        /// <summary>Taps the link to <paramref name="url"/> in a web page or a text view with links.</summary>
        public static string Link(string idName, string url)
        {
            return UserAction(() =>
            {
                var view = FindViewOnUi(idName);
                if (view == null || !view.IsShownOnScreen())
                {
                    return $"error: no view {idName} on screen";
                }
                return view is Android.Webkit.WebView web ? web.FollowLink(url)
                    : view is TextView text ? text.FollowLink(url) : $"error: {idName} shows no links";
            });
        }

        /// <summary>Presses the back key: closes the top dialog, or passes it to the activity.</summary>
        public static string Back()
        {
            return UserAction(() =>
            {
                var top = Dialogs.LastOrDefault();
                if (top != null)
                {
                    if (!top.IsCancelable)
                    {
                        return "ok (the dialog cannot be cancelled)";
                    }
                    top.Cancel();
                    return "ok";
                }
                var activity = CurrentActivity;
                if (activity == null)
                {
                    return "error: no activity";
                }
                activity.OnBackPressed();
                return "ok";
            });
        }

        /// <summary>Presses the button with this text on the top dialog that has one (or a snackbar's action).</summary>
        public static string AnswerDialog(string buttonText)
        {
            return UserAction(() =>
            {
                foreach (var d in Dialogs.AsEnumerable().Reverse())
                {
                    var b = d.Buttons.FirstOrDefault(x => string.Equals(x.Text, buttonText, StringComparison.OrdinalIgnoreCase));
                    if (b != null)
                    {
                        d.Press(b);
                        return "ok";
                    }
                }
                Google.Android.Material.Snackbar.Snackbar bar;
                lock (recordGate)
                {
                    bar = ShowingSnackbars.LastOrDefault(x => string.Equals(x.ActionText, buttonText, StringComparison.OrdinalIgnoreCase));
                }
                if (bar != null)
                {
                    bar.PressAction();
                    return "ok";
                }
                return $"error: no dialog button {buttonText}";
            });
        }

        /// <summary>Calls the JavaScript-interface method of this name (a [JavascriptInterface] or
        /// [Export] method) on the WebView that offers it, from the WebView's bridge thread.</summary>
        public static string Js(string method, string argument)
        {
            object target = null;
            MethodInfo info = null;
            Ui.Send(() =>
            {
                foreach (var root in Roots())
                {
                    foreach (var web in root.Descendants().OfType<Android.Webkit.WebView>())
                    {
                        foreach (var obj in web.JavascriptInterfaces.Values)
                        {
                            var m = obj.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance)
                                .FirstOrDefault(x => x.Name == method && x.GetCustomAttributes().Any(a => a.GetType().Name == "JavascriptInterfaceAttribute" || a.GetType().Name == "ExportAttribute"));
                            if (m != null && target == null)
                            {
                                target = obj;
                                info = m;
                            }
                        }
                    }
                }
            });
            if (info == null)
            {
                return $"error: no JavaScript interface method {method}";
            }
            var parameters = info.GetParameters();
            var args = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                // Only the first parameter gets the argument, converted with the invariant
                // culture, and every later parameter gets null, whereas JavaScript calling a
                // WebView interface on Android can pass a value for each parameter.
                string raw = i == 0 ? argument : null;
                args[i] = raw == null ? null : Convert.ChangeType(raw, parameters[i].ParameterType, System.Globalization.CultureInfo.InvariantCulture);
            }
            string result = "ok";
            try
            {
                // The call runs on a thread-pool thread, and the caller blocks until it ends; on
                // Android, a WebView runs its JavaScript interface calls on its own bridge thread.
                Task.Run(() => info.Invoke(target, args)).Wait();
            }
            catch (AggregateException e)
            {
                var inner = e.InnerException is TargetInvocationException t ? t.InnerException : e.InnerException;
                ReportError(inner);
                result = "error: " + inner.Message;
            }
            Settle();
            return result;
        }
    }
}
