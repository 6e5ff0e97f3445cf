/*
 * Fills the public static delegate fields of a type with delegates built from methods that are
 * found by metadata token. The static constructor stores the manifest module of the assembly that
 * declares DelegateBinder in assemblyModule. BindTypeDelegates then resolves a type from a TypeDef
 * row number and walks that type's public fields. For each field it resolves one method from a
 * token derived from the field's own token, and stores a delegate of the resolved type in the
 * field. Every reflection step goes through a small static wrapper that takes and returns object,
 * so callers only pass untyped values.
 */
namespace ReflectionBinding
{
    internal partial class DelegateBinder
    {
        internal delegate void FieldSetter(object o);

        /// <summary>
        /// Holds the manifest module of this assembly and is set once by the static constructor.
        /// The runtime runs that constructor before BindTypeDelegates first reads the field, so
        /// token resolution always has a module to work against.
        /// </summary>
        internal static object assemblyModule;

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void BindTypeDelegates(System.Int32 typemdt)
        {
            // Adding 0x02000000 tags typemdt as a row of the TypeDef table, so typemdt 5 resolves
            // token 0x02000005 in this module. The type found here is also the delegate type used
            // for every field below.
            global::System.Type type = global::ReflectionBinding.DelegateBinder.ResolveTypeByToken(
                global::ReflectionBinding.DelegateBinder.assemblyModule,
                33554432 + typemdt);
            // GetFields without binding flags returns only public fields, so non-public fields of
            // the type are never filled.
            global::System.Reflection.FieldInfo[] fields = type.GetFields();

            for (int index = 0; index < fields.Length; index++)
            {
                global::System.Reflection.FieldInfo field = fields[index];
                // A field token carries table byte 0x04, and adding 0x06000000 turns it into 0x0A,
                // the MemberRef table, with the same row. For example, field 0x04000007 yields
                // method token 0x0A000007. The cast requires that entry to be a method rather than
                // a constructor.
                global::System.Reflection.MethodInfo method = (global::System.Reflection.MethodInfo)
                    global::ReflectionBinding.DelegateBinder.ResolveMethodByToken(
                        global::ReflectionBinding.DelegateBinder.assemblyModule,
                        global::ReflectionBinding.DelegateBinder.GetMetadataToken(field) + 100663296);

                // The null target writes the field as static. The method must fit the Invoke
                // signature of the type resolved above, or delegate creation throws.
                global::ReflectionBinding.DelegateBinder.SetFieldValue(
                    field, null,
                    (global::System.MulticastDelegate)global::ReflectionBinding.DelegateBinder.CreateDelegateFromMethod(type, method));
            }
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public DelegateBinder()
        {
            global::ReflectionBinding.DelegateBinder.RunModuleInit();
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static DelegateBinder()
        {
            global::ReflectionBinding.DelegateBinder.RunModuleInit();
            // The module is taken from DelegateBinder's own type handle, so every token is
            // resolved against the assembly that declares this class.
            global::ReflectionBinding.DelegateBinder.assemblyModule =
                global::ReflectionBinding.DelegateBinder.GetManifestModule(
                    global::ReflectionBinding.DelegateBinder.GetTypeFromRuntimeHandle(
                        typeof(DelegateBinder).TypeHandle).Assembly);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type ResolveTypeByToken(object a, int b)
        {
            // Module.ResolveType throws an ArgumentException when the token is not a type token
            // that is valid in this module.
            return ((System.Reflection.Module)a).ResolveType(b);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetMetadataToken(object a)
        {
            return ((System.Reflection.MemberInfo)a).MetadataToken;
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ResolveMethodByToken(object a, int b)
        {
            return ((System.Reflection.Module)a).ResolveMethod(b);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object CreateDelegateFromMethod(System.Type a, object b)
        {
            // Delegate.CreateDelegate throws ArgumentException when the method cannot be bound to
            // delegate type a.
            return global::System.Delegate.CreateDelegate(a, (global::System.Reflection.MethodInfo)b);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetFieldValue(object a, object b, object c)
        {
            ((System.Reflection.FieldInfo)a).SetValue(b, c);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RunModuleInit()
        {
        }


        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Type GetTypeFromRuntimeHandle(System.RuntimeTypeHandle a)
        {
            return global::System.Type.GetTypeFromHandle(a);
        }

        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetManifestModule(object a)
        {
            return ((System.Reflection.Assembly)a).ManifestModule;
        }
    }
}
