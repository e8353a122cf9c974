/*
 * Runs each numbered sample program's entry point in-process, captures its console output and
 * compares the printed lines with the expected text. One test also drives the dice class directly.
 * Run swaps Console.Out for a StringWriter around the call and restores it afterwards. Because
 * every test shares the process-wide console, the tests rely on parallel runs being disabled
 * below.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ProgramTests
{
    // Runs the program's own Main and returns the lines it printed.
    static string[] Run(string program)
    {
        // Restoring in finally stops a throwing Main from leaving later tests writing into this
        // discarded writer.
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            Assembly.Load(program).EntryPoint.Invoke(null, new object[] { new string[0] });
        }
        finally
        {
            Console.SetOut(console);
        }
        // Output that ends in a newline splits into a final empty element, which is why every
        // expected array ends with an empty string.
        return output.ToString().Split(Environment.NewLine);
    }

    /// <summary>
    /// Expected lines keep the program's exact spacing: a trailing space after the cube and none
    /// after the fourth-power label.
    /// </summary>
    static string[] Powers(int number, int square, int cube, int fourth) => new[]
    {
        "Само число: " + number, "Квадрат: " + square, "Куб: " + cube + " ", "Четвертая степень:" + fourth
    };

    [Fact]
    public void Matem_prints_two_with_its_powers()
    {
        Assert.Equal(Powers(2, 4, 8, 16).Append(""), Run("001_Matem"));
    }

    [Fact]
    public void Matem3_runs_the_handlers_in_the_order_added()
    {
        Assert.Equal(new[] { "Само число: 2", "", "Квадрат: 4", "", "Куб: 8", "" }, Run("002_Matem3"));
    }

    [Fact]
    public void Event_handler_runs_once()
    {
        Assert.Equal(new[] { "Произошло событие", "" }, Run("003_Event"));
    }

    [Fact]
    public void Delegate2_prints_the_word_set_before_each_call()
    {
        Assert.Equal(new[]
        {
            "привет  - Сказал студент через делегат", "пока - Сказал студент через делегат", ""
        }, Run("004_Delegate2"));
    }

    [Fact]
    public void Delegate_prints_its_string_once()
    {
        Assert.Equal(new[]
        {
            "переменная типа string, которую принимает Metod, который вызывается делегатом del", ""
        }, Run("005_Delegate"));
    }

    [Fact]
    public void ClasswitnEvent_announces_each_six_before_it()
    {
        const string message = "Выпало максимальное количество очков";
        string[] lines = Run("006_ClasswitnEvent");
        Assert.Equal("", lines[^1]);
        string[] rolls = lines[..^1].Where(line => line != message).ToArray();
        Assert.Equal(15, rolls.Length);
        Assert.All(rolls, roll => Assert.InRange(int.Parse(roll), 1, 6));
        // A line is "6" exactly when the line before it is the message, so the first line can
        // never be a six.
        for (int i = 0; i < lines.Length; i++)
            Assert.Equal(i > 0 && lines[i - 1] == message, lines[i] == "6");
    }

    [Fact]
    public void Matem2_prints_three_numbers_with_their_powers()
    {
        Assert.Equal(Powers(2, 4, 8, 16).Concat(Powers(3, 9, 27, 81)).Concat(Powers(4, 16, 64, 256)).Append(""),
            Run("007_Matem2"));
    }

    [Fact]
    public void IgralnayaKost_raises_MaxReached_on_every_six_and_no_other_roll()
    {
        ClasswitnEvent.IgralnayaKost kost = new ClasswitnEvent.IgralnayaKost();
        bool raised = false;
        kost.MaxReached += () => raised = true;
        int sixes = 0;
        for (int i = 0; i < 600; i++)
        {
            // Reset before each roll so a flag set by an earlier six is not mistaken for this
            // roll's event.
            raised = false;
            int roll = kost.random();
            Assert.Equal(roll == 6, raised);
            if (roll == 6) sixes++;
        }
        Assert.NotEqual(0, sixes);
    }
}
