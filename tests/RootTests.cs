/*
 * Drives Root's play, pause, stop and reset through Update messages and checks its running time
 * and state.
 */
using UnityEngine;
using Xunit;

public class RootTests
{
    [Fact]
    public void RunningTimeAdvancesWhilePlayingAndStopRewinds()
    {
        GameObject rootObject = new GameObject("Root");
        Root root = rootObject.AddComponent<Root>();
        // Each playing Update adds 0.5, which is exact in binary, so the sums 1 and 1.5 compare
        // equal exactly; the paused Update adds nothing.
        Time.deltaTime = 0.5f;
        Assert.Equal(Root.ERootState.Inactive, root.State);

        root.Play();
        rootObject.SendMessage("Update");
        rootObject.SendMessage("Update");
        Assert.Equal(1f, root.RunningTime);
        root.Pause();
        rootObject.SendMessage("Update");
        Assert.Equal(1f, root.RunningTime);
        root.Play();
        rootObject.SendMessage("Update");
        Assert.Equal(1.5f, root.RunningTime);

        root.Stop();
        Assert.Equal(Root.ERootState.Stop, root.State);
        Assert.Equal(0f, root.RunningTime);
        root.Reset();
        Assert.Equal(Root.ERootState.Inactive, root.State);
    }
}
