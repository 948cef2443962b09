/// <summary>
/// Drills subtraction in the text window. Each round shows two random numbers as "first-second="
/// and reads answers until one equals their difference. Static counters keep right and wrong
/// replies across the whole run, and the outer loop ends the program once the right-answer count
/// passes 99.
/// </summary>
internal sealed class _SmallBasicProgram {
    private static Microsoft.SmallBasic.Library.Primitive correctCount;
    private static Microsoft.SmallBasic.Library.Primitive wrongCount;
    private static Microsoft.SmallBasic.Library.Primitive first;
    private static Microsoft.SmallBasic.Library.Primitive second;
    private static Microsoft.SmallBasic.Library.Primitive answer;
    internal static void _Main() {
        Microsoft.SmallBasic.Library.Internal.SmallBasicApplication.BeginProgram();
        correctCount = 0d;
        wrongCount = 0d;
        while (true) {
            // This check runs at the top of each round, so after the 100th right answer the next
            // round ends the program before asking anything.
            if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(correctCount > 99d)) {
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = "yellow";
                Microsoft.SmallBasic.Library.TextWindow.WriteLine("çıkarmayı öğrenmişsiniz tebriklerrr!!!");
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = "gray";
                Microsoft.SmallBasic.Library.Program.End();
            }
            // Both operands are drawn independently, so second can exceed first and the expected
            // answer may be negative, e.g. 3-7 expects -4.
            first = Microsoft.SmallBasic.Library.Math.GetRandomNumber(10d);
            second = Microsoft.SmallBasic.Library.Math.GetRandomNumber(10d);
            Microsoft.SmallBasic.Library.TextWindow.Write(first);
            Microsoft.SmallBasic.Library.TextWindow.Write("-");
            Microsoft.SmallBasic.Library.TextWindow.Write(second);
            Microsoft.SmallBasic.Library.TextWindow.Write("=");
            while (true) {
                // The inner loop repeats the same question; only a right answer breaks out, while
                // each wrong one raises wrongCount and asks again.
                answer = Microsoft.SmallBasic.Library.TextWindow.ReadNumber();
                if (Microsoft.SmallBasic.Library.Primitive.ConvertToBoolean(answer == first - second)) {
                    correctCount += 1d;
                    // After each message the colour is set back to gray, so later prompts print in
                    // gray.
                    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = "green";
                    Microsoft.SmallBasic.Library.TextWindow.Write("doğru cevap=");
                    Microsoft.SmallBasic.Library.TextWindow.WriteLine(correctCount);
                    Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = "gray";
                    break;
                }
                wrongCount += 1d;
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = "red";
                Microsoft.SmallBasic.Library.TextWindow.Write("Yanlış sayısı=");
                Microsoft.SmallBasic.Library.TextWindow.WriteLine(wrongCount);
                Microsoft.SmallBasic.Library.TextWindow.WriteLine("tekrar deneyin");
                Microsoft.SmallBasic.Library.TextWindow.ForegroundColor = "gray";
            }
        }
    }
}
