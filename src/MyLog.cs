/*
 * On-screen log viewer. While enabled it listens to Application.logMessageReceived and keeps the
 * newest maxLines entries in a static queue. It rebuilds one string from them, which OnGUI shows
 * in a text area over the left third of the screen. It starts hidden with only a Show button, and
 * when shown it adds Hide and Clear Log buttons. Disabling the component unsubscribes and clears
 * everything.
 */
using UnityEngine;
using System.Collections;
using System.Reflection;
using System;

public class MyLog : MonoBehaviour
{


    public string output = string.Empty;
    public string stack = string.Empty;

    private static string myLog;
    /// <summary>
    /// Static, so the queue and the text are shared by every MyLog instance.
    /// </summary>
    private static Queue myLogQueue = new Queue();

    private Vector2 scrollPos;
    private bool hidden = true;

    public int maxLines = 50;

    void OnEnable()
    {
        Application.logMessageReceived += HandleLog;
    }

    void OnDisable()
    {
        Application.logMessageReceived -= HandleLog;
        ResetParams();
    }

    void ResetParams()
    {
        myLog = output = stack = string.Empty;
        myLogQueue.Clear();
    }

    void HandleLog(string logString, string stackTrace, LogType type)
    {
        output = logString;
        stack = stackTrace;
        string newString = "\n [" + type + "] : " + output;
        myLogQueue.Enqueue(newString);
        if (type == LogType.Exception)
        {
            newString = "\n" + stackTrace;
            // An exception adds its stack trace as a second entry, which counts toward maxLines
            // like any message.
            myLogQueue.Enqueue(newString);
        }
        while (myLogQueue.Count > maxLines)
        {
            myLogQueue.Dequeue();
        }
        // The whole string is rebuilt from the queue after each message, so entries dropped from
        // the queue vanish from the display.
        myLog = string.Empty;
        foreach (string s in myLogQueue)
        {
            myLog += s;
        }
    }

    void OnGUI()
    {
        if (!hidden)
        {
            // x , y , width height
            GUI.TextArea(new Rect(0, 0, Screen.width / 3, Screen.height), myLog);

            // x y width, height
            if (GUI.Button(new Rect(Screen.width - 120, 10, 100, 50), "Hide"))
            {
                hide(true);
            }

            if (GUI.Button(new Rect(Screen.width - 120, 70, 100, 50), "Clear Log"))
            {
                ResetParams();
            }
        }
        else
        {
            if (GUI.Button(new Rect(Screen.width - 120, 10, 100, 50), "Show"))
            {
                hide(false);
            }
        }
    }

    public void hide(bool shouldHide)
    {
        hidden = shouldHide;
    }

    #region UnityEditorRelated
    private void ClearLog()
    {
        var logEntries = System.Type.GetType("UnityEditorInternal.LogEntries,UnityEditor.dll");
        var clearMethod = logEntries.GetMethod("Clear", BindingFlags.Static | BindingFlags.Public);
        clearMethod.Invoke(null, null);
    }
    #endregion
}
