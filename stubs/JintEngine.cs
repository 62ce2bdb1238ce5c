// Stand-in for the old Jint.JintEngine API, which the Jint package no longer serves. It keeps only
// the members that the plugin host calls and hands each on to Jint.Engine from the Jint package.
using System;
using System.Collections.Generic;

namespace Jint
{
    public class JintEngine
    {
        private Engine engine;
        private bool allowClr;
        private bool debugMode;

        public void AllowClr(bool allow)
        {
            allowClr = allow;
        }

        public void SetDebugMode(bool debug)
        {
            debugMode = debug;
        }

        // Jint.Engine has no security sandbox to switch off.
        public void DisableSecurity()
        {
        }

        public void SetParameter(string name, object value)
        {
            GetEngine().SetValue(name, value);
        }

        public object Run(string script)
        {
            return Run(script, true);
        }

        public object Run(string script, bool unwrap)
        {
            Native.JsValue result = GetEngine().Evaluate(script);
            return unwrap ? result.ToObject() : result;
        }

        // Jint.Engine takes its options when it is made, so it is made at first use, after the
        // options above have been set.
        private Engine GetEngine()
        {
            if (engine == null)
            {
                engine = new Engine(options =>
                {
                    if (allowClr)
                        options.AllowClr(AppDomain.CurrentDomain.GetAssemblies());
                    if (debugMode)
                        options.DebugMode();
                });
            }
            return engine;
        }
    }
}
