// Stand-in for Xamarin.Android's JNI bridge (Android.Runtime, Java.Lang, Java.Interop): no Java VM runs
// here, so a handle table holds the Java side: strings, lists, classes, method ids, the objects of the
// Java-side assemblies (*.Java.dll) and the managed objects that are their own Java side.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime
{
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name) { Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal IntPtr l;
		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate unchanged in this stub, whereas Xamarin.Android wraps it so that a
		/// managed exception does not pass unhandled across the native boundary.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class ResourceIdManager
	{
		/// <summary>
		/// Empty in this stub, unlike Xamarin.Android, which updates resource id values at startup.
		/// </summary>
		public static void UpdateIdValues () { }
	}

	public static unsafe class JNIEnv
	{
		static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object> ();
		static long lastHandle;
		// The Java side of a managed object whose constructor has not yet bound its handle to it.
		internal static readonly object Unbound = new object ();
		static readonly Dictionary<string, Type> builtIn = new Dictionary<string, Type> {
			["java/lang/Object"] = typeof (object), ["java/lang/String"] = typeof (string),
			["java/util/List"] = typeof (IList), ["java/util/ArrayList"] = typeof (ArrayList),
		};
		static readonly Dictionary<Type, string> primitives = new Dictionary<Type, string> {
			[typeof (void)] = "V", [typeof (bool)] = "Z", [typeof (int)] = "I", [typeof (long)] = "J",
		};

		internal static IntPtr NewRef (object target)
		{
			if (target == null)
				return IntPtr.Zero;
			lock (refs) {
				// Handles are sequential numbers from 1 into this table, not JNI references, so
				// local and global references are the same kind. A handle stays valid until it is
				// deleted, whereas a real local reference ends with its native frame.
				var handle = new IntPtr (++lastHandle);
				refs.Add (handle, target);
				return handle;
			}
		}

		internal static object Target (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (refs)
				return refs.TryGetValue (handle, out var target) ? target : throw new ArgumentException ("no such JNI reference: " + handle);
		}

		internal static void Bind (IntPtr handle, object peer) { lock (refs) refs [handle] = peer; }

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			// TransferLocalRef and TransferGlobalRef both drop the handle through DeleteLocalRef,
			// because the table does not tell local references from global ones.
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (handle);
		}

		// The Java side of a managed value: a string as it is, a Java object's peer through its handle.
		internal static object ToJava (object value) => value is IJavaObject o ? Target (o.Handle) : value;

		public static IntPtr NewGlobalRef (IntPtr jobject) => NewRef (Target (jobject));
		public static void DeleteLocalRef (IntPtr jobject) { lock (refs) refs.Remove (jobject); }
		public static void DeleteGlobalRef (IntPtr jobject) => DeleteLocalRef (jobject);
		public static IntPtr NewString (string text) => NewRef (text);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string) Target (value);
			Release (value, transfer);
			return text;
		}

		// A Java class by its Java name: the bridge's own, or a type of that full name on the class path,
		// the loaded assemblies and the Java-side assemblies beside the app.
		public static IntPtr FindClass (string classname)
		{
			if (!builtIn.TryGetValue (classname, out var type)) {
				string fullName = classname.Replace ('/', '.').Replace ('$', '+');
				// No Java VM is asked here: classes are looked up among managed assemblies, and
				// each call loads every *.Java.dll beside the app with Assembly.LoadFrom.
				var classPath = Directory.GetFiles (AppContext.BaseDirectory, "*.Java.dll").Select (Assembly.LoadFrom);
				type = AppDomain.CurrentDomain.GetAssemblies ().Concat (classPath).Select (a => a.GetType (fullName)).FirstOrDefault (t => t != null)
					?? throw new Java.Lang.NoClassDefFoundError (classname);
			}
			return NewRef (type);
		}

		public static IntPtr FindClass (string className, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (className);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => NewRef (Target (jobject).GetType ());
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((Type) Target (clazz)).IsInstanceOfType (Target (obj));
		public static string GetClassNameFromInstance (IntPtr jobject) => JavaName (Target (jobject).GetType ()).Replace ('/', '.');

		internal static string JavaName (Type type)
		{
			var known = builtIn.FirstOrDefault (c => c.Value == type).Key;
			return known ?? type.GetCustomAttribute<RegisterAttribute> (false)?.Name ?? type.FullName.Replace ('.', '/').Replace ('+', '$');
		}

		static string Descriptor (Type type) => primitives.TryGetValue (type, out var letter) ? letter : "L" + JavaName (type) + ";";

		static string Signature (MethodBase method) => "(" + string.Concat (method.GetParameters ().Select (p => Descriptor (p.ParameterType))) + ")"
			+ Descriptor (method is MethodInfo m ? m.ReturnType : typeof (void));

		static IntPtr FindMethod (IntPtr jclass, string name, string signature, BindingFlags kind)
		{
			var type = (Type) Target (jclass);
			IEnumerable<MethodBase> methods = name == "<init>" ? type.GetConstructors () : type.GetMethods (BindingFlags.Public | kind).Where (m => m.Name == name);
			var method = methods.FirstOrDefault (m => Signature (m) == signature);
			return method != null ? NewRef (method) : throw new Java.Lang.NoSuchMethodError (JavaName (type) + "." + name + signature);
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => FindMethod (kls, name, signature, BindingFlags.Instance);
		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature) => FindMethod (jclass, name, signature, BindingFlags.Static);

		static object Invoke (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			var method = (MethodBase) Target (jmethod);
			var parameters = method.GetParameters ();
			var args = new object [parameters.Length];
			for (int n = 0; n < args.Length; n++) {
				var type = parameters [n].ParameterType;
				args [n] = type == typeof (bool) ? parms [n].z : type == typeof (int) ? parms [n].i : type == typeof (long) ? parms [n].j : Target (parms [n].l);
			}
			try {
				// An exception from the called method reaches the caller as its own managed
				// exception, with its stack trace kept, rather than as a Java.Lang.Throwable from
				// a pending Java exception.
				return method is ConstructorInfo ctor ? ctor.Invoke (args) : method.Invoke (method.IsStatic ? null : Target (jobject), args);
			} catch (TargetInvocationException e) {
				ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
				throw;
			}
		}

		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod) => (bool) Invoke (jclass, jmethod, null);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool) Invoke (jclass, jmethod, parms);
		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => Invoke (jclass, jmethod, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => NewRef (Invoke (jclass, jmethod, parms));
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) Invoke (jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => (int) Invoke (jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => NewRef (Invoke (jobject, jmethod, null));
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Invoke (jobject, jmethod, parms);
		// The Java-side classes have no subclasses that override their methods, so a non-virtual call is a call.
		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallBooleanMethod (jobject, jmethod);
		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallIntMethod (jobject, jmethod);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallObjectMethod (jobject, jmethod);
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallVoidMethod (jobject, jmethod, parms);

		/// <summary>
		/// This overload runs the constructor at once with no arguments, so only a parameterless
		/// constructor fits, and FinishCreateInstance has nothing left to do.
		/// </summary>
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId) => NewRef (Invoke (IntPtr.Zero, constructorId, null));
		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId) { }
		// A managed object that is its own Java side: its constructor binds the handle to it.
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature) => NewRef (Unbound);
		/// <summary>
		/// Both arguments are ignored and no constructor is looked up or run. The handle stays
		/// Unbound until SetHandle binds it to the managed object.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string jniCtorSignature) => NewRef (Unbound);
		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature) { }
	}

	public class JavaList<T>
	{
		// A new Java-side list (java.util.ArrayList) of the items' Java sides.
		public static IntPtr ToLocalJniHandle (IList<T> items) =>
			items == null ? IntPtr.Zero : JNIEnv.NewRef (new ArrayList (items.Select (item => JNIEnv.ToJava (item)).ToList ()));

		// The Java-side list's items as managed values: strings as they are, objects through their bindings.
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var list = (IList) JNIEnv.Target (handle);
			if (list == null)
				return null;
			var items = list.Cast<object> ().Select (o => o is string || o == null ? (T) o
				: (T) Java.Lang.Object.GetObject (JNIEnv.NewRef (o), JniHandleOwnership.TransferLocalRef, typeof (T))).ToList ();
			JNIEnv.Release (handle, transfer);
			return items;
		}
	}
}

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packageLookups = new Dictionary<string, Converter<string, Type>> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			for (int i = 0; i < packages.Length; i++)
				packageLookups [packages [i]] = lookups [i];
		}

		public static string LookupTypeMapping (string[] mappings, string javaType) =>
			mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal))?.Substring (javaType.Length + 1);

		// The managed type of a Java class, from the mappings that each binding assembly registers,
		// once per assembly, as the Android runtime does.
		internal static Type GetJavaToManagedType (string javaName)
		{
			lock (registered) {
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					if (registered.Add (assembly))
						assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages")?.Invoke (null, null);
				int slash = javaName.LastIndexOf ('/');
				return slash > 0 && packageLookups.TryGetValue (javaName.Substring (0, slash), out var lookup) ? lookup (javaName) : null;
			}
		}
	}
}

namespace Java.IO
{
	[Register ("java/io/Serializable", "", "")]
	public interface ISerializable : IJavaObject { }
}

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		IntPtr handle;

		// A managed object of the app (an activity, a view holder) is its own Java side.
		public Object () { handle = JNIEnv.NewRef (this); }

		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle => handle;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);
		object Peer => JNIEnv.Target (handle);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (JNIEnv.Target (value) == JNIEnv.Unbound)
				JNIEnv.Bind (value, this);
			handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (value) : value;
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		// A managed object is its own Java side; a Java-side object gets the binding type that the
		// registrations map its Java class to, or the type asked for.
		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			object peer = JNIEnv.Target (handle);
			if (peer == null)
				return null;
			object result = peer as IJavaObject;
			if (result == null) {
				var mapped = TypeManager.GetJavaToManagedType (JNIEnv.JavaName (peer.GetType ()));
				result = Activator.CreateInstance (mapped != null && type.IsAssignableFrom (mapped) ? mapped : type,
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
			}
			JNIEnv.Release (handle, transfer);
			return result;
		}

		// As Java's equals: the Java sides are compared.
		public override bool Equals (object obj)
		{
			var peer = Peer;
			return obj is Object other && (peer == this ? other.Peer == this : object.Equals (peer, other.Peer));
		}

		public override int GetHashCode () => Peer == this || Peer == null ? RuntimeHelpers.GetHashCode (this) : Peer.GetHashCode ();
		public override string ToString () => Peer == this || Peer == null ? base.ToString () : Peer.ToString ();

		public static implicit operator Object (string value) =>
			value == null ? null : new Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	public class Throwable : Exception
	{
		public Throwable (string detailMessage) : base (detailMessage) { }
	}

	public class NoSuchMethodError : Throwable
	{
		public NoSuchMethodError (string detailMessage) : base (detailMessage) { }
	}

	public class NoClassDefFoundError : Throwable
	{
		public NoClassDefFoundError (string detailMessage) : base (detailMessage) { }
	}
}
