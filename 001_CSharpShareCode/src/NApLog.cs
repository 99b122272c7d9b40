/*
 * Gives the program five named NLog loggers, for general messages, unhandled exceptions, caught
 * exceptions, QI and service errors, and sends each one's file output to a per-user folder. The
 * constructor fetches the loggers by name. It then looks up the rule of the same name in the
 * loaded LogManager.Configuration and rewrites the file and archive names of that rule's second
 * target. This needs the NLog XML configuration loaded before construction, with each rule's
 * Targets[1] an AsyncTargetWrapper around a FileTarget; otherwise an index, cast or null access
 * throws. Archive names embed the executing assembly's version, and Dispose flushes pending
 * output.
 */
using System;
using System.IO;
using System.Reflection;

using NLog;
using NLog.Layouts;
using NLog.Targets;
using NLog.Targets.Wrappers;

using Configuration;

/// <summary>
/// Wraps five NLog loggers: general, unhandled exceptions, caught exceptions, QI and service
/// errors.
/// </summary>
public class NApLog : IDisposable
{
    // 主要log工具(其他exception不會進來，而是程式必須想辦法主動catch)
    private Logger NApLogger;
    // 未捕獲的Exception：不是主動將程式中的exception catch住之後才產生的log，而是要透過捕獲邊界例外才會被catch行為所記錄。
    private Logger NApLogUnhandleException;

    // 透過try catch捕獲到的exception
    private Logger NApLogException;

    /// <summary>
    /// The QI logger writes to files named NApLog-LoggerQI, which the constructor sets up the same
    /// way as the other four.
    /// </summary>
    private Logger NApLogQI;

    // service 回傳 exception
    private Logger NApLogRestException;

    /// <summary>
    /// Each getter returns a field that only the constructor assigns, so one NApLog always hands
    /// out the same Logger per property.
    /// </summary>
    public Logger Logger
    {
        get { return this.NApLogger; }
    }

    public Logger LoggerUnhandleException
    {
        get { return this.NApLogUnhandleException; }
    }

    public Logger LoggerException
    {
        get { return this.NApLogException; }
    }

    public Logger LoggerQI
    {
        get { return this.NApLogQI; }
    }

    public Logger LoggerRestException
    {
        get { return this.NApLogRestException; }
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="NApLog"/> class.
    /// </summary>
    public NApLog()
    {
        // These names must match logger rules in the NLog XML configuration, because the
        // constructor looks up the rules by name.
        this.NApLogger = LogManager.GetLogger("GoingMultilingualInputMethodEditor.Logger");
        this.NApLogUnhandleException = LogManager.GetLogger("GoingMultilingualInputMethodEditor.LoggerUnhandleException");
        this.NApLogException = LogManager.GetLogger("GoingMultilingualInputMethodEditor.LoggerException");
        this.NApLogQI = LogManager.GetLogger("GoingMultilingualInputMethodEditor.LoggerQI");
        // Each name here is used again, exactly, in a FindRuleByName call below. If the two drift
        // apart, that lookup finds no rule and the constructor throws when it reads Targets.
        this.NApLogRestException = LogManager.GetLogger("GoingMultilingualInputMethodEditor.LoggerRestException");

        /* 不使用 CreateNLogRowCode 初始化 Log 工具，改用 XML 檔頭 Config 方式初始化 NLOG */
        Version version = Assembly.GetExecutingAssembly().GetName().Version;

        // 主要log工具(其他exception不會進來，而是程式必須想辦法主動catch)
        AsyncTargetWrapper loggerTarget = LogManager.Configuration.FindRuleByName("GoingMultilingualInputMethodEditor.Logger").Targets[1] as AsyncTargetWrapper;
        ((FileTarget)loggerTarget.WrappedTarget).FileName = Path.Combine(
            this.GetProfileFolder(),
            "Logs/NApLog-Logger-@DATE-@VERSION.log"
        );
        ((FileTarget)loggerTarget.WrappedTarget).ArchiveFileName = Path.Combine(
            this.GetProfileFolder(),
            "Logs/NApLog-Logger-@DATE-@VERSION.v_" + version + ".log"
        );

        // 未捕獲的Exception：不是主動將程式中的exception catch住之後才產生的log，而是要透過捕獲邊界例外才會被catch行為所記錄。
        AsyncTargetWrapper unhandleExceptionTarget = LogManager.Configuration.FindRuleByName("GoingMultilingualInputMethodEditor.LoggerUnhandleException").Targets[1] as AsyncTargetWrapper;
        ((FileTarget)unhandleExceptionTarget.WrappedTarget).FileName = Path.Combine(
            this.GetProfileFolder(),
            "Logs/NApLog-LoggerUnhandleException-@DATE-@VERSION.log"
        );
        ((FileTarget)unhandleExceptionTarget.WrappedTarget).ArchiveFileName = Path.Combine(
            this.GetProfileFolder(),
            "Logs/NApLog-LoggerUnhandleException-@DATE-@VERSION.v_" + version + ".log"
        );

        // 透過try catch捕獲到的exception
        AsyncTargetWrapper exceptionTarget = LogManager.Configuration.FindRuleByName("GoingMultilingualInputMethodEditor.LoggerException").Targets[1] as AsyncTargetWrapper;
        ((FileTarget)exceptionTarget.WrappedTarget).FileName = Path.Combine(
            this.GetProfileFolder(),
            "Logs/NApLog-LoggerException-@DATE-@VERSION.log"
        );
        ((FileTarget)exceptionTarget.WrappedTarget).ArchiveFileName = Path.Combine(
            this.GetProfileFolder(),
            "Logs/NApLog-LoggerException-@DATE-@VERSION.v_" + version + ".log"
        );

        // 透過QI捕獲到的exception
        AsyncTargetWrapper qiTarget = LogManager.Configuration.FindRuleByName("GoingMultilingualInputMethodEditor.LoggerQI").Targets[1] as AsyncTargetWrapper;
        ((FileTarget)qiTarget.WrappedTarget).FileName = Path.Combine(
            this.GetProfileFolder(),
            "Logs/NApLog-LoggerQI-@DATE-@VERSION.log"
        );
        ((FileTarget)qiTarget.WrappedTarget).ArchiveFileName = Path.Combine(
            this.GetProfileFolder(),
            "Logs/NApLog-LoggerQI-@DATE-@VERSION.v_" + version + ".log"
        );

        // service 回傳 exception
        AsyncTargetWrapper restExceptionTarget = LogManager.Configuration.FindRuleByName("GoingMultilingualInputMethodEditor.LoggerRestException").Targets[1] as AsyncTargetWrapper;
        ((FileTarget)restExceptionTarget.WrappedTarget).FileName = Path.Combine(
            this.GetProfileFolder(),
            "Logs/NApLog-LoggerRestException-@DATE-@VERSION.log"
        );
        ((FileTarget)restExceptionTarget.WrappedTarget).ArchiveFileName = Path.Combine(
            this.GetProfileFolder(),
            "Logs/NApLog-LoggerRestException-@DATE-@VERSION.v_" + version + ".log"
        );
    }

    /// <summary>
    /// Root folder for the Logs directory; virtual so subclasses can move it.
    /// </summary>
    protected virtual string GetProfileFolder()
    {
        // The constructor joins this path with relative names such as Logs/NApLog-Logger-..., so
        // every log file lands in a Logs subfolder of the user's roaming application data folder.
        // An override moves all five loggers' files together.
        return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
    }

    private void CreateNLogRowCode()
    {
    }

    /// <summary>
    /// Disposing only flushes output and clears no fields, so the loggers can still be used after
    /// this call.
    /// </summary>
    public void Dispose()
    {
        // Flushes all NLog targets, including the async wrappers configured above, so queued
        // events reach their files before the caller moves on.
        LogManager.Flush();
    }
}
