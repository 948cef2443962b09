// Stand-in for the Small Basic library, which no registry serves: only what the drills call.
using System;

namespace Microsoft.SmallBasic.Library {
    public static class Program {
        /// <summary>Ends the program at once, with exit code 0.</summary>
        public static void End() {
            Environment.Exit(0);
        }
    }
}
