using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

/// <summary>
/// Starts each built drill as its learner does and talks to it through standard input and output.
/// </summary>
public class DrillTests {
    private static readonly Regex Question = new Regex(@"(\d+)([-+x])(\d+)=$");

    [Fact]
    public void Toplama_counts_answers_and_ends_after_100_right_ones() {
        EndsAfter100("Toplama", "Toplamayı öğrenmişsiniz tebriklerrr!!!");
    }

    [Fact]
    public void Cikarma_takes_negative_answers_and_ends_after_100_right_ones() {
        EndsAfter100("Cikarma", "çıkarmayı öğrenmişsiniz tebriklerrr!!!");
    }

    [Fact]
    public void Carpma_counts_answers_and_ends_after_100_right_ones() {
        EndsAfter100("Carpma", "Çarpmayı öğrenmişsiniz tebriklerrr!!!");
    }

    private static void EndsAfter100(string name, string congratulation) {
        using Process drill = Start(name);
        Give100RightAnswers(drill);
        drill.StandardInput.Close();
        Assert.Equal("doğru cevap=100\n" + congratulation + "\n", drill.StandardOutput.ReadToEnd());
        Assert.True(drill.WaitForExit(10000));
        Assert.Equal(0, drill.ExitCode);
    }

    private static Process Start(string name) {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, name + ".dll")) {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        return Process.Start(start);
    }

    /// <summary>
    /// Answers the first question empty, then wrong, then right, and the next 99 right, checking
    /// each count; no congratulation may come before the 100th right answer.
    /// </summary>
    private static void Give100RightAnswers(Process drill) {
        Assert.Equal("", Answer(drill, wrongFirst: true));
        Assert.Equal("Yanlış sayısı=1", drill.StandardOutput.ReadLine());
        Assert.Equal("tekrar deneyin", drill.StandardOutput.ReadLine());
        Assert.Equal("Yanlış sayısı=2", drill.StandardOutput.ReadLine());
        Assert.Equal("tekrar deneyin", drill.StandardOutput.ReadLine());
        for (int right = 1; right < 100; right++) {
            Assert.Equal("doğru cevap=" + right + "\n", Answer(drill));
        }
    }

    /// <summary>
    /// Reads the output up to the next question, answers it right, with its minus sign where it has
    /// one, and returns what came before it; wrongFirst answers it empty and wrong before that.
    /// </summary>
    private static string Answer(Process drill, bool wrongFirst = false) {
        var read = new StringBuilder();
        var c = new char[1];
        Match question;
        do {
            Task<int> next = drill.StandardOutput.ReadAsync(c, 0, 1);
            Assert.True(next.Wait(10000) && next.Result == 1, "no question came after: " + read);
            read.Append(c[0]);
            question = Question.Match(read.ToString());
        } while (!question.Success);
        int a = int.Parse(question.Groups[1].Value), b = int.Parse(question.Groups[3].Value);
        Assert.InRange(a, 1, 10);
        Assert.InRange(b, 1, 10);
        int right = question.Groups[2].Value == "+" ? a + b : question.Groups[2].Value == "x" ? a * b : a - b;
        if (wrongFirst) {
            drill.StandardInput.WriteLine("");
            drill.StandardInput.WriteLine(right + 1);
        }
        drill.StandardInput.WriteLine(right);
        return read.ToString(0, question.Index);
    }
}
