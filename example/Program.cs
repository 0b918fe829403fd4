// The host's part in opening the module, and no more: a session, the module's Launch, its form shown.
using System;
using System.Windows.Forms;

static class Program
{
   [STAThread]
   static void Main()
   {
      Ice.Lib.App.Launch launch = new Ice.Lib.App.Launch { Session = new Ice.Core.Session() };
      Application.Run(launch.Start());
   }
}
