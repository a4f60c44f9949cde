/*
 * A class whose static method, instance constructor and static constructor all have empty bodies;
 * each is marked NoInlining, so the JIT keeps every call as a real call.
 */
namespace Bootstrap
{
    class NoOpHelper
    {
        static bool flag;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DoNothing()
        { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NoOpHelper()
        { }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static NoOpHelper()
        { }
    }
}
