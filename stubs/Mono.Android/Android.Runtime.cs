// Stand-in for Android.Runtime of the .NET for Android host: the attribute, ownership flags and JNI
// helpers that the binding calls, over the JNI bridge of Java.Interop.cs.
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name) => Name = name;

		public RegisterAttribute(string name, string signature, string connector) : this(name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNIEnv
	{
		public static IntPtr NewString(string? text) => text == null ? IntPtr.Zero : Jvm.NewString(text);

		public static void DeleteLocalRef(IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				Jvm.DeleteLocalRef(handle);
		}

		public static IntPtr ToLocalJniHandle(Java.Lang.Object? value) => value == null ? IntPtr.Zero : Jvm.NewLocalRef(value.Handle);

		/// <summary>A managed array of the peers of a Java object array's elements.</summary>
		public static Array? GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			var result = Array.CreateInstance(element_type, Jvm.GetArrayLength(array_ptr));
			for (int i = 0; i < result.Length; i++)
				result.SetValue(Java.Lang.Object.GetObject(Jvm.GetObjectArrayElement(array_ptr, i), JniHandleOwnership.TransferLocalRef, element_type), i);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jvm.DeleteLocalRef(array_ptr);
			return result;
		}
	}

	public static class JNINativeWrapper
	{
		/// <summary>Nothing calls from Java into .NET here, so the delegate is used as it is.</summary>
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}
}
