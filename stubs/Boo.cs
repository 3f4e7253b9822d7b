// Stand-in for the Boo.Lang runtime, which no registry here serves: only what src/Unmute.cs calls.
namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static bool EqualityOperator(object lhs, object rhs) => Equals(lhs, rhs);

        public static int UnboxInt32(object value) => Convert.ToInt32(value);
    }
}
