/*
 * Backs the My.Computer, My.Application, My.User and My.WebServices shortcuts. Each is a static
 * property that asks its own ThreadSafeObjectProvider for an instance. The provider creates the
 * object with new T() the first time it is asked in a given context and returns the same one
 * afterwards. The instance is kept in a ContextValue<T> rather than a static field, so separate
 * contexts each get their own object instead of sharing one. MyWebServices is a group class whose
 * two helper methods create an instance on demand and reset it.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using Microsoft.VisualBasic.MyServices.Internal;
using FootPedalControl.My;

namespace FootPedalControl.My
{

    [HideModuleName(), GeneratedCode("MyTemplate", "8.0.0.0"), StandardModule()] 
    internal sealed class MyProject
    {
        
        /// <summary>
        /// There is one provider per My object; the provider itself is a shared static, but the
        /// instance it hands out is held per context.
        /// </summary>
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();

        [HelpKeyword("My.Computer")] 
        internal static MyComputer Computer
        {
            [DebuggerHidden()] 
            get
            {
                // The first access in a context builds a MyComputer; later accesses in that
                // context return the same one.
                return m_ComputerObjectProvider.GetInstance;
            }
        }

        private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();

        [HelpKeyword("My.Application")] 
        internal static MyApplication Application
        {
            [DebuggerHidden()] 
            get
            {
                return m_AppObjectProvider.GetInstance;
            }
        }

        private static readonly ThreadSafeObjectProvider<User> m_UserObjectProvider = new ThreadSafeObjectProvider<User>();

        [HelpKeyword("My.User")] 
        internal static User User
        {
            [DebuggerHidden()] 
            get
            {
                return m_UserObjectProvider.GetInstance;
            }
        }

        private static readonly ThreadSafeObjectProvider<MyProject.MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyProject.MyWebServices>();

        [HelpKeyword("My.WebServices")] 
        internal static MyProject.MyWebServices WebServices
        {
            [DebuggerHidden()] 
            get
            {
                return m_MyWebServicesObjectProvider.GetInstance;
            }
        }

        /// <summary>
        /// The MyGroupCollection attribute names SoapHttpClientProtocol as the base type to group
        /// and names the two helper methods below as the create and dispose routines.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")] 
        internal sealed class MyWebServices
        {
            [DebuggerHidden(), EditorBrowsable(EditorBrowsableState.Never)] 
            public override bool Equals(object o)
            {
                return base.Equals(RuntimeHelpers.GetObjectValue(o));
            }

            [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden()] 
            public override int GetHashCode()
            {
                return base.GetHashCode();
            }

            /// <summary>
            /// Hides Object.GetType and returns the type directly.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden()] 
            internal new Type GetType()
            {
                return typeof(MyProject.MyWebServices);
            }

            [DebuggerHidden(), EditorBrowsable(EditorBrowsableState.Never)] 
            public override string ToString()
            {
                return base.ToString();
            }

            /// <summary>
            /// Returns the given instance if it is not null, otherwise a new T; it does not store
            /// the new object, it only returns it to the caller.
            /// </summary>
            [DebuggerHidden()] 
            private static T Create__Instance__<T>(T instance) where T : new()
            {
                if (instance == null)
                {
                    return new T();
                }
                else
                    return instance;
            }

            /// <summary>
            /// Sets the reference back to default(T) without calling Dispose on the object, so the
            /// next Create__Instance__ call on that reference builds a fresh one.
            /// </summary>
            [DebuggerHidden()] 
            private void Dispose__Instance__<T>(ref T instance)
            {
                instance = default(T);
            }

            [DebuggerHidden(), EditorBrowsable(EditorBrowsableState.Never)] 
            public MyWebServices()
            {
            }
        }

        [ComVisible(false), EditorBrowsable(EditorBrowsableState.Never)] 
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            private readonly ContextValue<T> m_Context;

            internal T GetInstance
            {
                [DebuggerHidden()] 
                get
                {
                    T Instance = this.m_Context.Value;
                    // A null stored value, as on the first access, leads to creation and storage,
                    // so later calls in the same context return the same object.
                    if (Instance == null)
                    {
                        Instance = new T();
                        this.m_Context.Value = Instance;
                    }
                    return Instance;
                }
            }

            [DebuggerHidden(), EditorBrowsable(EditorBrowsableState.Never)] 
            public ThreadSafeObjectProvider()
            {
                // Each provider gets its own ContextValue, so the four providers never share a
                // slot.
                this.m_Context = new ContextValue<T>();
            }
        }
    }
}
