using System.CodeDom.Compiler;
using System.ComponentModel;

namespace dranoVia.appgetmsg
{
    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    public delegate void HelloWorldCompletedEventHandler(object sender, HelloWorldCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    public delegate void getappmsgCompletedEventHandler(object sender, getappmsgCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    public delegate void getappsjCompletedEventHandler(object sender, getappsjCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    public delegate void getmsgCompletedEventHandler(object sender, getmsgCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    public delegate void joinGroupCompletedEventHandler(object sender, AsyncCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    public delegate void sendpingCompletedEventHandler(object sender, sendpingCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.8670")]
    public delegate void upfileCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
