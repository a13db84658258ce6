// Stands in for the RoughJs script engine: only what Shell.cs calls, evaluated by Jint.
using System;
using Jint;
using Jint.Native;
using Jint.Runtime;
using Jint.Runtime.Interop;

namespace RoughJs.Ast
{
    public interface Scriptable { }

    public interface Function { }

    public abstract class ScriptableObject : Scriptable
    {
        public const int DONTENUM = 2;
        internal Engine engine;

        public abstract string getClassName();

        public void defineFunctionProperties(string[] names, Type clazz, int attributes)
        {
            foreach (string name in names)
            {
                var method = clazz.GetMethod(name);
                engine.SetValue(name, new ClrFunction(engine, name, (thisObj, args) =>
                {
                    method.Invoke(null, new object[] { Context.enter(), this, args, null });
                    return JsValue.Undefined;
                }));
            }
        }
    }

    public class Context
    {
        public static Context enter() { return new Context(); }

        public ScriptableObject initStandardObjects(ScriptableObject scope)
        {
            scope.engine = new Engine();
            return scope;
        }

        public object evaluateString(ScriptableObject scope, string source, string sourceName, int lineno, object securityDomain)
        {
            return scope.engine.Evaluate(source, sourceName);
        }

        public static string toString(object value)
        {
            return TypeConverter.ToString((JsValue)value);
        }
    }
}
