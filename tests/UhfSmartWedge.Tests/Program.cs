using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using GalaSoft.MvvmLight.Ioc;
using TechnologySolutions.AsciiProtocol.Services;
using UhfSmartWedge.Services;

namespace UhfSmartWedge.Tests
{
    /// <summary>
    /// The program's services as Program.Main joins them, from the default settings, with what the
    /// wedge sends collected as it would be typed.
    /// </summary>
    public sealed class Program : IDisposable
    {
        private readonly ApplicationServices services = new ApplicationServices();
        private readonly List<string> sent = new List<string>();

        public Program()
        {
            // Every setting back to its default (Mono's Reset leaves them as they were saved).
            foreach (SettingsProperty setting in Settings.Properties)
            {
                Settings[setting.Name] = TypeDescriptor.GetConverter(setting.PropertyType).ConvertFromInvariantString((string)setting.DefaultValue);
            }

            Start();
        }

        public Properties.Settings Settings
        {
            get { return Properties.Settings.Default; }
        }

        /// <summary>
        /// Gets all the text sent so far, joined.
        /// </summary>
        public string Typed
        {
            get
            {
                lock (sent)
                {
                    return string.Concat(sent);
                }
            }
        }

        public static void WaitUntil(Func<bool> condition, double seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < seconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public T Get<T>()
        {
            return SimpleIoc.Default.GetInstance<T>();
        }

        /// <summary>
        /// Connects as the command line does.
        /// </summary>
        public void Connect(string portName)
        {
            services.AutoConnectIfEnabled(portName);
        }

        /// <summary>
        /// Presses the trigger and waits until the text typed is what is expected.
        /// </summary>
        public string TypedAfter(ReaderStandIn reader, string press, string expected)
        {
            reader.Press(press);
            WaitUntil(() => Typed == expected);
            return Typed;
        }

        /// <summary>
        /// Stops and starts the services again from the settings as they are, as a new run would.
        /// </summary>
        public void Restart()
        {
            Dispose();
            Start();
        }

        public void Dispose()
        {
            ((IDisposable)Get<IReaderConnection>()).Dispose();
            services.Dispose();
        }

        private void Start()
        {
            services.RegisterServices();
            Get<IWedgeService>().Send += (sender, e) =>
            {
                lock (sent)
                {
                    sent.Add(e.SendKeysText);
                }
            };
        }
    }
}
