using System;
using System.Globalization;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System.Runtime.Loader;

namespace BrataLia.Tests
{
    /// <summary>
    /// The app's JSON converters (PrimitiveConverter, DurationConverter, ShotResultConverter, ...)
    /// also implement WPF's IValueConverter or IMultiValueConverter, so Newtonsoft cannot even load
    /// them without PresentationFramework, which Linux lacks. When that assembly is asked for, this
    /// supplies one holding only those two interfaces; no WPF code exists in it or runs. Any other
    /// WPF type still fails to load.
    /// </summary>
    internal static class WpfConverterInterfaces
    {
        private static readonly Lazy<Assembly> Assembly = new(Build);

        [ModuleInitializer]
        internal static void Register() => AppDomain.CurrentDomain.AssemblyResolve +=
            (_, args) => new AssemblyName(args.Name).Name == "PresentationFramework" ? Assembly.Value : null;

        private static Assembly Build()
        {
            var assembly = AssemblyBuilder.DefineDynamicAssembly(new AssemblyName("PresentationFramework"), AssemblyBuilderAccess.Run);
            var module = assembly.DefineDynamicModule("PresentationFramework");
            Define(module, "IValueConverter", typeof(object), typeof(Type), typeof(object));
            Define(module, "IMultiValueConverter", typeof(object[]), typeof(Type[]), typeof(object[]));
            return assembly;
        }

        private static void Define(ModuleBuilder module, string name, Type values, Type backTargets, Type backResult)
        {
            var type = module.DefineType("System.Windows.Data." + name, TypeAttributes.Public | TypeAttributes.Interface | TypeAttributes.Abstract);
            const MethodAttributes Abstract = MethodAttributes.Public | MethodAttributes.Abstract | MethodAttributes.Virtual | MethodAttributes.HideBySig | MethodAttributes.NewSlot;
            type.DefineMethod("Convert", Abstract, typeof(object), new[] { values, typeof(Type), typeof(object), typeof(CultureInfo) });
            type.DefineMethod("ConvertBack", Abstract, backResult, new[] { typeof(object), backTargets, typeof(object), typeof(CultureInfo) });
            type.CreateType();
        }
    }
}
