/*
 * Declares a type whose static constructor, instance constructor and Initialize method all have
 * empty bodies and are marked never to be inlined.
 */
using System.Runtime.CompilerServices;

namespace Bootstrap
{
    internal class InitializationGate
    {
        private static bool initialized;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public InitializationGate()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static InitializationGate()
        {
        }
    }
}
