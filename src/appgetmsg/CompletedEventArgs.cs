using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace dranoVia.appgetmsg
{
    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class HelloWorldCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal HelloWorldCompletedEventArgs(Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class getappmsgCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal getappmsgCompletedEventArgs(Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class getappsjCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal getappsjCompletedEventArgs(Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class getmsgCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal getmsgCompletedEventArgs(Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }

    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class sendpingCompletedEventArgs : AsyncCompletedEventArgs
    {
        internal sendpingCompletedEventArgs(Exception exception, bool cancelled, object userState)
            : base(exception, cancelled, userState)
        {
        }
    }
}
