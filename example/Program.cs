// The start: reads key names from standard input, several to a line, and prints the display after
// each press, and [more] while the keypad of further functions is up.
using System;

class Program
{
    static void Main()
    {
        var scene = new Scene();
        string line;
        while ((line = Console.ReadLine()) != null)
            foreach (var name in line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                Console.WriteLine(scene.Press(name) ? scene.Display + (scene.Typing.MoreMenu.activeSelf ? " [more]" : "") : "no such key: " + name);
    }
}
