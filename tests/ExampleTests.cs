/*
 * Runs the example with one argument and checks the console text and the sleep setting, then
 * checks that GenericNode's Start alone sets the screen never to sleep.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ExampleTests
{
    [Fact]
    public void NodeTakesMessagesAndShowsTheIconOnClick()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);

        Example.Main(new[] { "hello" });

        Assert.Contains("hello", output.ToString());
        Assert.Contains("OnTestBtnCLick", output.ToString());
        Assert.Contains("get_icon 1", output.ToString());
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);

        GameObject genericObject = new GameObject("GenericNode");
        genericObject.AddComponent<GenericNode>();
        // Cleared first so the next assertion can only pass through GenericNode's own Start.
        Screen.sleepTimeout = 0;
        genericObject.SendMessage("Start");
        Assert.Equal(SleepTimeout.NeverSleep, Screen.sleepTimeout);
    }
}
