// Replacement of the Java enum com.elroren.jellytogglebutton.State: where the thumb is (at an end, or moving).
using AndroidHost;

namespace JavaLibraries.Jellytogglebutton
{
    [JavaClass("com/elroren/jellytogglebutton/State")]
    public sealed class State : JavaEnum
    {
        public static readonly State Left = new State("LEFT", 0);
        public static readonly State LeftToRight = new State("LEFT_TO_RIGHT", 1);
        public static readonly State Right = new State("RIGHT", 2);
        public static readonly State RightToLeft = new State("RIGHT_TO_LEFT", 3);

        State(string name, int ordinal)
            : base(name, ordinal)
        {
        }

        public static State[] Values() => new[] { Left, LeftToRight, Right, RightToLeft };

        public static State ValueOf(string name) => JavaEnums.ValueOf(Values(), name);
    }

    /// <summary>Java's Enum.valueOf for the replacement enums.</summary>
    internal static class JavaEnums
    {
        public static T ValueOf<T>(T[] values, string name) where T : JavaEnum
        {
            foreach (T value in values)
            {
                if (value.JavaName == name)
                {
                    return value;
                }
            }
            // A null name also ends up here and throws IllegalArgumentException. Java's
            // Enum.valueOf throws NullPointerException for a null name.
            throw new Java.Lang.IllegalArgumentException("No enum constant " + typeof(T).Name + "." + name);
        }
    }
}
