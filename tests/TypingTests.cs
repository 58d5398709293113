/*
 * Each case builds a fresh Scene, presses space-separated key names through it, and checks either
 * the display text or which keypad is active.
 */
using Xunit;

public class TypingTests
{
    /// <summary>
    /// Asserts every name is a known key, passing the name as the message, so a misspelled key
    /// fails the test.
    /// </summary>
    static Scene Type(string keys)
    {
        var scene = new Scene();
        foreach (var name in keys.Split(' '))
            Assert.True(scene.Press(name), name);
        return scene;
    }

    [Theory]
    [InlineData("4 7", "47")]
    [InlineData("1 0 5", "105")]
    public void DigitsBuildTheNumber(string keys, string display)
    {
        Assert.Equal(display, Type(keys).Display);
    }

    [Theory]
    [InlineData("1 2 + 3 0 =", "42")]
    [InlineData("1 2 - 3 0 =", "-18")]
    [InlineData("1 2 * 3 0 =", "360")]
    [InlineData("1 2 / 3 0 =", "0.4")]
    [InlineData("= 5 + 3 =", "8")]
    public void OperatorsResolveOnEqual(string keys, string display)
    {
        Assert.Equal(display, Type(keys).Display);
    }

    /// <summary>
    /// The sin, cos and tan inputs are in degrees: 30 sin gives 0.5, and 45 tan gives 1.
    /// </summary>
    [Theory]
    [InlineData("9 sqrt", "3")]
    [InlineData("1 2 sq", "144")]
    [InlineData("3 0 sin", "0.5")]
    [InlineData("6 0 cos", "0.5")]
    [InlineData("4 5 tan", "1")]
    [InlineData("pi", "3.141593")]
    public void FunctionsApplyToTheDisplay(string keys, string display)
    {
        Assert.Equal(display, Type(keys).Display);
    }

    [Fact]
    public void ClearDropsThePendingOperation()
    {
        Assert.Equal("0", Type("5 + C").Display);
        // After C, the pending + is gone, so 2 = shows 2 rather than 7.
        Assert.Equal("2", Type("5 + C 2 =").Display);
    }

    [Fact]
    public void MoreSwitchesTheKeypad()
    {
        var scene = Type("more");
        Assert.True(scene.Typing.MoreMenu.activeSelf);
        Assert.False(scene.Typing.NormalMenu.activeSelf);
        scene.Press("more");
        Assert.False(scene.Typing.MoreMenu.activeSelf);
        Assert.True(scene.Typing.NormalMenu.activeSelf);
    }
}
