using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Kontrahenci.Tests
{
    /// <summary>Reaches a form's controls and handlers as the user's clicks would.</summary>
    internal static class Formy
    {
        private const BindingFlags Wszystkie = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Pole<T>(object obiekt, string nazwa)
        {
            for (var typ = obiekt.GetType(); typ != null; typ = typ.BaseType)
            {
                var pole = typ.GetField(nazwa, Wszystkie);
                if (pole != null) return (T)pole.GetValue(obiekt);
            }
            throw new MissingFieldException(obiekt.GetType().Name, nazwa);
        }

        public static object Wywolaj(object obiekt, string metoda, params object[] argumenty)
        {
            try
            {
                return obiekt.GetType().GetMethod(metoda, Wszystkie).Invoke(obiekt, argumenty);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Klik(object obiekt, string przycisk)
        {
            Wywolaj(obiekt, przycisk + "_Click", null, EventArgs.Empty);
        }
    }
}
