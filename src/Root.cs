using UnityEngine;
using System.Xml.Serialization;


/// <summary>
/// 播放控制器
/// </summary>
public class Root : MonoBehaviour
{
    public enum ERootState
    {
        Inactive, //未激活
        Playing, //播放中
        Pause, //暂停
        Stop, //停止
    }

    /// <summary>
    /// Starts as Inactive, the first enum value, until Play is called.
    /// </summary>
    public ERootState State { get; private set; }
    /// <summary>
    /// Advanced by Update while Playing; Stop sets it back to zero.
    /// </summary>
    public float RunningTime { get; private set; }


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (State == ERootState.Playing)
        {
            RunningTime += Time.deltaTime;
        }
    }

    #region PublicMethod

    /// <summary>
    /// After Pause, playback goes on from where it paused; after Stop, it starts from zero.
    /// </summary>
    public void Play()
    {
        State = ERootState.Playing;
    }

    public void Pause()
    {
        State = ERootState.Pause;
    }

    /// <summary>
    /// 停止播放，并返回第一帧
    /// </summary>
    public void Stop()
    {
        State = ERootState.Stop;
        RunningTime = 0;
    }

    /// <summary>
    /// 设置为未激活状态
    /// </summary>
    public void Reset()
    {
        State = ERootState.Inactive;
    }
    #endregion

    #region PrivateMethod
    #endregion
}
