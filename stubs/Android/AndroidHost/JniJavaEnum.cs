// Stand-in JNI (engine): base of the Java side of a Java enum in a replaced library (name and ordinal of a constant).
namespace AndroidHost
{
    public abstract class JavaEnum
    {
        protected JavaEnum(string name, int ordinal)
        {
            JavaName = name;
            JavaOrdinal = ordinal;
        }

        /// <summary>Java's name().</summary>
        public string JavaName { get; }

        /// <summary>Java's ordinal().</summary>
        public int JavaOrdinal { get; }

        public override string ToString() => JavaName;
    }
}
