/// <summary>
/// The start of each drill: the Small Basic compiler's C# has no Main of its own.
/// </summary>
internal static class Baslat {
    private static void Main() {
        _SmallBasicProgram._Main();
    }
}
