using Xunit;

// The windows find each other through Application.OpenForms, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace V4.Tests
{
    using System.Reflection;

    // Reaches the program's private fields and handlers, as the windows' own code does.
    static class Reflect
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);
        public static void Set(object o, string field, object value) => o.GetType().GetField(field, Any).SetValue(o, value);
        public static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);
    }
}
