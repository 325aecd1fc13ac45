/*
 * Holds one lazily created shared instance carrying the server address and credentials the
 * communicator checks before default-server calls.
 */
using System;

namespace MelroBex
{
    public class ALMETRAServer
    {
        private static readonly Lazy<ALMETRAServer> _instance = new Lazy<ALMETRAServer>(() => new ALMETRAServer());
        public static ALMETRAServer Instance { get { return _instance.Value; } }

        public Uri Server { get; set; }
        public string Credentials { get; set; }

    }
}
