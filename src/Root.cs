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
    /// Never advanced here, so it stays zero through every state change.
    /// </summary>
    public float RunningTime { get; private set; }


    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    #region PublicMethod

    /// <summary>
    /// Calling Play while Pause or Stop just switches state; nothing here rewinds or resumes time.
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
