// Stand-in for the Small Basic library, which no registry serves: only what the drills call.
namespace Microsoft.SmallBasic.Library.Internal {
    public static class SmallBasicApplication {
        public static void BeginProgram() {
            // A console needs nothing prepared: these machines print UTF-8 already.
        }
    }
}
