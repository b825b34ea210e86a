/*
 * Test helpers: a stand-in directory server on a free localhost port, with the program's setting
 * pointed at it, and a way to answer the dialogs and message boxes that a step opens.
 */
extern alias stub;

using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DirectoryMaster.directoryServer;

namespace DirectoryMaster.Tests
{
    public class ServerFixture : IDisposable
    {
        public readonly string url;
        private readonly HttpListener listener;

        public ServerFixture()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            listener = stub::DirectoryServer.Server.Start("http://localhost:" + port + "/");
            url = "http://localhost:" + port + "/Service.asmx";
        }

        /// <summary>
        /// Points the program's server setting at this server, as an app.config would.
        /// </summary>
        public void UseForProgram()
        {
            Type settings = typeof(Service).Assembly.GetType("DirectoryMaster.Properties.Settings");
            SettingsBase s = (SettingsBase)settings.GetProperty("Default", BindingFlags.Public | BindingFlags.Static).GetValue(null, null);
            s["DirectoryMaster_directoryServer_Service"] = url;
        }

        public Service Service()
        {
            Service service = new Service();
            service.Url = url;
            return service;
        }

        public void Dispose()
        {
            listener.Close();
        }
    }

    public static class Dialogs
    {
        /// <summary>
        /// Runs step; when a form of the type named opens meanwhile, answer gets it once.
        /// </summary>
        public static void Answer(string formType, Action<Form> answer, Action step)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f.GetType().Name == formType && f.Visible)
                    {
                        timer.Stop();
                        answer(f);
                        return;
                    }
            };
            timer.Start();
            try { step(); }
            finally { timer.Dispose(); }
        }

        /// <summary>
        /// Runs step, which must show a message box; closes it and returns its text.
        /// </summary>
        public static string Message(Action step)
        {
            string text = null;
            Answer("MessageBoxForm", delegate(Form box)
            {
                text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                box.Close();
            }, step);
            return text;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls[name];
        }
    }
}
