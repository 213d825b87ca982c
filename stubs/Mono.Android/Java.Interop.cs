// Stand-in for Java.Interop of the .NET for Android host. Its JNI is real: on first use it starts a
// JVM of the machine's JDK inside this process, with the .jar files beside the program on its class
// path, and makes every call through the JNIEnv function table.
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Java.Interop
{
	/// <summary>A JNI jvalue.</summary>
	[StructLayout(LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue
	{
		[FieldOffset(0)] readonly int i;
		[FieldOffset(0)] readonly float f;
		[FieldOffset(0)] readonly byte z;
		[FieldOffset(0)] readonly IntPtr l;

		public JniArgumentValue(int value) { this = default; i = value; }
		public JniArgumentValue(float value) { this = default; f = value; }
		public JniArgumentValue(bool value) { this = default; z = value ? (byte)1 : (byte)0; }
		public JniArgumentValue(IntPtr value) { this = default; l = value; }
	}

	public readonly struct JniObjectReference
	{
		public JniObjectReference(IntPtr handle) => Handle = handle;
		public IntPtr Handle { get; }
	}

	public sealed class JniType
	{
		internal JniType(IntPtr globalClass) => PeerReference = new JniObjectReference(globalClass);
		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers
	{
		readonly string jniPeerTypeName;
		JniType? jniPeerType;

		public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
		{
			this.jniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods(this);
			StaticMethods = new JniStaticMethods(this);
			StaticFields = new JniStaticFields(this);
		}

		/// <summary>The bound Java class, looked up on first use; a missing class throws.</summary>
		public JniType JniPeerType => jniPeerType ??= new JniType(Jvm.FindClass(jniPeerTypeName));
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
		internal IntPtr Class => JniPeerType.PeerReference.Handle;
	}

	public sealed unsafe class JniInstanceMethods
	{
		readonly JniPeerMembers members;
		internal JniInstanceMethods(JniPeerMembers members) => this.members = members;

		/// <summary>
		/// The method ID is looked up again on every call, whereas Java.Interop caches IDs per
		/// encoded member.
		/// </summary>
		IntPtr Method(string id) => Jvm.MethodId(members.Class, id, false);

		public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			// Java.Interop allocates from the Java class registered for declaringType when that
			// differs from the members' own type. This stub always uses the members' class,
			// ignores constructorSignature, declaringType and parameters, and leaves the
			// constructor call to FinishCreateInstance.
			var cls = members.Class;
			return new JniObjectReference(Jvm.Checked(((delegate* unmanaged<IntPtr, IntPtr, IntPtr>)Jvm.F[27])(Jvm.Env, cls)));
		}

		public void FinishCreateInstance(string constructorSignature, Java.Lang.Object self, JniArgumentValue* parameters)
		{
			var id = Method(constructorSignature);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>)Jvm.F[93])(Jvm.Env, self.Handle, members.Class, id, parameters);
			Jvm.Check();
		}

		public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
		{
			var id = Method(encodedMember);
			return new JniObjectReference(Jvm.Checked(((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>)Jvm.F[36])(Jvm.Env, self.Handle, id, parameters)));
		}

		public int InvokeVirtualInt32Method(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
		{
			var id = Method(encodedMember);
			return Jvm.Checked(((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>)Jvm.F[51])(Jvm.Env, self.Handle, id, parameters));
		}

		public int InvokeAbstractInt32Method(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
			=> InvokeVirtualInt32Method(encodedMember, self, parameters);

		public void InvokeVirtualVoidMethod(string encodedMember, Java.Lang.Object self, JniArgumentValue* parameters)
		{
			var id = Method(encodedMember);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, void>)Jvm.F[63])(Jvm.Env, self.Handle, id, parameters);
			Jvm.Check();
		}
	}

	public sealed unsafe class JniStaticMethods
	{
		readonly JniPeerMembers members;
		internal JniStaticMethods(JniPeerMembers members) => this.members = members;

		public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
		{
			var cls = members.Class;
			var id = Jvm.MethodId(cls, encodedMember, true);
			return new JniObjectReference(Jvm.Checked(((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>)Jvm.F[116])(Jvm.Env, cls, id, parameters)));
		}

		public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters)
		{
			var cls = members.Class;
			var id = Jvm.MethodId(cls, encodedMember, true);
			return Jvm.Checked(((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, int>)Jvm.F[131])(Jvm.Env, cls, id, parameters));
		}
	}

	public sealed unsafe class JniStaticFields
	{
		readonly JniPeerMembers members;
		internal JniStaticFields(JniPeerMembers members) => this.members = members;

		IntPtr Field(string encodedMember) => Jvm.FieldId(members.Class, encodedMember);

		public JniObjectReference GetObjectValue(string encodedMember)
		{
			var id = Field(encodedMember);
			return new JniObjectReference(((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>)Jvm.F[145])(Jvm.Env, members.Class, id));
		}

		public int GetInt32Value(string encodedMember)
		{
			var id = Field(encodedMember);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>)Jvm.F[150])(Jvm.Env, members.Class, id);
		}

		public float GetSingleValue(string encodedMember)
		{
			var id = Field(encodedMember);
			return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float>)Jvm.F[152])(Jvm.Env, members.Class, id);
		}

		public void SetValue(string encodedMember, int value)
		{
			var id = Field(encodedMember);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int, void>)Jvm.F[159])(Jvm.Env, members.Class, id, value);
		}

		public void SetValue(string encodedMember, float value)
		{
			var id = Field(encodedMember);
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, float, void>)Jvm.F[161])(Jvm.Env, members.Class, id, value);
		}
	}

	/// <summary>The JVM of this process and the JNIEnv of the calling thread.</summary>
	internal static unsafe class Jvm
	{
		static readonly object gate = new object();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;

		[StructLayout(LayoutKind.Sequential)]
		struct InitArgs
		{
			public int Version;
			public int OptionCount;
			public IntPtr* Options;
			public byte IgnoreUnrecognized;
		}

		internal static IntPtr Env => env != IntPtr.Zero ? env : env = Attach();

		/// <summary>The JNIEnv function table of this thread.</summary>
		internal static IntPtr* F => *(IntPtr**)Env;

		static IntPtr Attach()
		{
			lock (gate) {
				IntPtr e;
				if (vm != IntPtr.Zero) {
					var attach = (delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>)(*(IntPtr**)vm)[4];
					if (attach(vm, &e, IntPtr.Zero) != 0)
						throw new InvalidOperationException("AttachCurrentThread failed");
					return e;
				}
				var lib = NativeLibrary.Load(Path.Combine(JavaHome(), "lib", "server", "libjvm.so"));
				var create = (delegate* unmanaged<IntPtr*, IntPtr*, InitArgs*, int>)NativeLibrary.GetExport(lib, "JNI_CreateJavaVM");
				var classPath = "-Djava.class.path=" + string.Join(":", Directory.GetFiles(AppContext.BaseDirectory, "*.jar"));
				var options = stackalloc IntPtr[2] { Marshal.StringToCoTaskMemUTF8(classPath), IntPtr.Zero };
				var args = new InitArgs { Version = 0x00010008, OptionCount = 1, Options = options };
				IntPtr created;
				if (create(&created, &e, &args) != 0)
					throw new InvalidOperationException("JNI_CreateJavaVM failed");
				vm = created;
				return e;
			}
		}

		/// <summary>JAVA_HOME, else the JDK folder of the java found on PATH.</summary>
		static string JavaHome()
		{
			var home = Environment.GetEnvironmentVariable("JAVA_HOME");
			if (!string.IsNullOrEmpty(home))
				return home;
			foreach (var dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(':')) {
				var java = new FileInfo(Path.Combine(dir, "java"));
				if (java.Exists)
					return Path.GetDirectoryName(Path.GetDirectoryName(java.ResolveLinkTarget(true)?.FullName ?? java.FullName))!;
			}
			throw new InvalidOperationException("No JDK: set JAVA_HOME or put java on PATH");
		}

		static byte[] Utf8(string s) => Encoding.UTF8.GetBytes(s + "\0");

		internal static T Checked<T>(T value)
		{
			Check();
			return value;
		}

		/// <summary>Turns a pending Java exception into a managed one carrying its toString().</summary>
		internal static void Check()
		{
			// .NET for Android raises a Java exception as its bound managed type, with
			// getMessage() as Message. This stub raises a plain Java.Lang.Throwable whose Message
			// is toString(), which begins with the Java class name.
			var thrown = ((delegate* unmanaged<IntPtr, IntPtr>)F[15])(Env);
			if (thrown == IntPtr.Zero)
				return;
			((delegate* unmanaged<IntPtr, void>)F[17])(Env);
			var cls = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>)F[31])(Env, thrown);
			IntPtr toString;
			fixed (byte* name = Utf8("toString"), sig = Utf8("()Ljava/lang/String;"))
				toString = ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>)F[33])(Env, cls, name, sig);
			var text = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JniArgumentValue*, IntPtr>)F[36])(Env, thrown, toString, null);
			var message = ToManagedString(text);
			DeleteLocalRef(text);
			DeleteLocalRef(cls);
			DeleteLocalRef(thrown);
			throw new Java.Lang.Throwable(message);
		}

		static string ToManagedString(IntPtr jstring)
		{
			var chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*>)F[169])(Env, jstring, null);
			var s = Marshal.PtrToStringUTF8((IntPtr)chars)!;
			((delegate* unmanaged<IntPtr, IntPtr, byte*, void>)F[170])(Env, jstring, chars);
			return s;
		}

		/// <summary>A global reference to the class; throws where it is missing.</summary>
		internal static IntPtr FindClass(string name)
		{
			IntPtr local;
			fixed (byte* n = Utf8(name))
				local = Checked(((delegate* unmanaged<IntPtr, byte*, IntPtr>)F[6])(Env, n));
			var global = NewGlobalRef(local);
			DeleteLocalRef(local);
			return global;
		}

		/// <summary>"name.(args)ret", or a bare signature for a constructor.</summary>
		internal static IntPtr MethodId(IntPtr cls, string encodedMember, bool isStatic)
		{
			var dot = encodedMember.IndexOf('.');
			var name = dot < 0 ? "<init>" : encodedMember.Substring(0, dot);
			fixed (byte* n = Utf8(name), s = Utf8(encodedMember.Substring(dot + 1)))
				return Checked(((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>)F[isStatic ? 113 : 33])(Env, cls, n, s));
		}

		/// <summary>A static field's id from "NAME.descriptor".</summary>
		internal static IntPtr FieldId(IntPtr cls, string encodedMember)
		{
			var dot = encodedMember.IndexOf('.');
			fixed (byte* n = Utf8(encodedMember.Substring(0, dot)), s = Utf8(encodedMember.Substring(dot + 1)))
				return Checked(((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>)F[144])(Env, cls, n, s));
		}

		internal static IntPtr NewGlobalRef(IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>)F[21])(Env, obj);
		internal static void DeleteLocalRef(IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, void>)F[23])(Env, obj);
		internal static bool IsSameObject(IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>)F[24])(Env, a, b) != 0;
		internal static IntPtr NewLocalRef(IntPtr obj) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>)F[25])(Env, obj);
		internal static int GetArrayLength(IntPtr array) => ((delegate* unmanaged<IntPtr, IntPtr, int>)F[171])(Env, array);
		internal static IntPtr GetObjectArrayElement(IntPtr array, int index) => Checked(((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>)F[173])(Env, array, index));

		internal static IntPtr NewString(string text)
		{
			fixed (byte* s = Utf8(text))
				return Checked(((delegate* unmanaged<IntPtr, byte*, IntPtr>)F[167])(Env, s));
		}
	}
}
