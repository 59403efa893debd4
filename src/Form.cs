/*
 * Wraps a list of Fable HTML attributes in a one-case union, FormProps, so form props can be
 * passed around and compared by value. NewCustom builds a value and Item reads the list back.
 * Equality and hashing are delegated to the list's structural comparison, and ToString and the
 * debugger show the value through F# "%A" formatting.
 */
namespace Reactstrap
{
    using System;
    using System.Collections;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using Fable.React.Props;

    /// <summary>
    /// Because of RequireQualifiedAccess, callers must write Form.FormProps.
    /// </summary>
    [global::Microsoft.FSharp.Core.RequireQualifiedAccessAttribute]
    [CompilationMapping(SourceConstructFlags.Module)]
    public static class Form
    {
        [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        public sealed class FormProps : IEquatable<FormProps>, IStructuralEquatable
        {
            /// <summary>
            /// Readonly, so a FormProps never changes after it is built.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly FSharpList<HTMLAttr> item;

            /// <summary>
            /// The constructor is internal, so this is the only way for outside code to create a
            /// value.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static FormProps NewCustom(FSharpList<HTMLAttr> item) =>
                new FormProps(item);

            [DebuggerNonUserCode]
            internal FormProps(FSharpList<HTMLAttr> item)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public FSharpList<HTMLAttr> Item
            {
                [DebuggerNonUserCode]
                get => item;
            }

            /// <summary>
            /// Always 0 because Custom is the only case.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get => 0;
            }

            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay() => 
                ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<FormProps, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);

            public override string ToString() =>
                ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<FormProps, string>, Unit, string, string, FormProps>("%+A")).Invoke(this);

            /// <summary>
            /// Passes F#'s generic equality comparer so that the hash agrees with Equals.
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                if (this is FormProps)
                {
                    int num = 0;
                    num = 0;
                    // num starts at 0, so the shifts add nothing and the result is -1640531527
                    // plus the list's hash; a list that hashes to 5 gives -1640531522.
                    num = -1640531527 + ((item.GetHashCode(comp) + (num << 6)) + (num >> 2));
                    return num;
                }
                return 0;
            }

            /// <summary>
            /// The as-cast turns any argument that is not a FormProps into null, and the typed
            /// overload then returns false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                return Equals(obj as FormProps);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (this is FormProps)
                {
                    FormProps formProps = obj as FormProps;
                    if (formProps != null)
                    {
                        // Values are equal when their attribute lists match element by element
                        // under comp.
                        return item.Equals(formProps.item, comp);
                    }
                    return false;
                }
                return obj == null;
            }

            public bool Equals(FormProps obj)
            {
                if (this is FormProps)
                {
                    if (obj is FormProps)
                    {
                        // Compares the two lists with F#'s generic structural equality rather than
                        // a supplied comparer.
                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(item, obj.item);
                    }
                    return false;
                }
                return obj == null;
            }
        }
    }
}
