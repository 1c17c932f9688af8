using System;
using System.IO;
using System.Reflection;
using ProxyContent;
using ProxyContent.Content;

namespace ProxyContentExample
{
    // Shows the library's stamp, a LibraryInfo, and how a transfer caller meets a server failure.
    public static class Program
    {
        public static int Main(string[] args)
        {
            // With fewer than two arguments it prints usage and exits with 1; any extra arguments
            // are ignored.
            if (args.Length < 2)
            {
                Console.WriteLine("usage: example <library name> <error code>");
                return 1;
            }

            Assembly assembly = typeof(LibraryInfo).Assembly;
            Console.WriteLine("ProxyContent " + assembly.GetName().Version);
            Console.WriteLine(assembly.GetCustomAttribute<AssemblyCopyrightAttribute>().Copyright);

            LibraryInfo info = new LibraryInfo { LibraryName = args[0] };
            Console.WriteLine("Library " + info.LibraryName + " holds " + info.Attributes.Length + " attributes");

            try
            {
                // The catch below only works if the wrapper hands back a TUGeneralException.
                throw ProxyExceptionUtil.GetWrappedServerException(
                    new TUGeneralException(args[1], new IOException("The vault server did not answer.")));
            }
            catch (TUGeneralException ex)
            {
                // Message is the inner IOException's text, as the tests check.
                Console.WriteLine("Transfer failed: " + ex.ErrCode + ": " + ex.Message);
            }
            return 0;
        }
    }
}
