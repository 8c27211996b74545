using System.CodeDom.Compiler;
using System.ComponentModel;

namespace dranoVia.GalnoRa1
{
    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void caljsCompletedEventHandler(object sender, caljsCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void caljszjCompletedEventHandler(object sender, caljszjCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void getTuCompletedEventHandler(object sender, getTuCompletedEventArgs e);

    [GeneratedCode("System.Web.Services", "2.0.50727.5483")]
    public delegate void sCompletedEventHandler(object sender, AsyncCompletedEventArgs e);
}
