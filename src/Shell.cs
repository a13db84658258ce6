/*
 * Evaluates a one-line script in a RoughJs context whose global scope is a Shell, after
 * registering the static alert method as a non-enumerable global function; alert writes its
 * arguments to the console.
 */
using System;
using System.Text;
using RoughJs.Ast;
using ASTContext = RoughJs.Ast.Context;

namespace RoughJsConsole
{
    public class Shell : ScriptableObject
    {
        static void Main(string[] args)
        {
            ASTContext cx = ASTContext.enter();
            Shell global = new Shell();
            cx.initStandardObjects( global );
            string s = " alert('aa'+111);";
            string[] names = { "alert" };
            global.defineFunctionProperties(names, typeof(Shell), ScriptableObject.DONTENUM);
            
            cx.evaluateString(global,s,"<cmd>",1,null);

            System.Console.ReadKey();
        }

        public override string getClassName() { return "global"; }

        public static void alert(ASTContext cx, Scriptable thisObj, Object[] args, Function funObj)
        {
            for (int i = 0; i < args.Length; i++)
            {
                // Spaces go only between arguments, so alert('a', 2) prints "a 2" with no trailing
                // space.
                if (i > 0) System.Console.Write( " " );
                String s = ASTContext.toString(args[i]);
                System.Console.Write(s);    
            }
            System.Console.WriteLine();
        }
    }
}
