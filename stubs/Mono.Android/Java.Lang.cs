// Stand-in for Java.Lang of the .NET for Android host: peers of Java objects, held by global
// references, one peer a Java object, over the JNI bridge of Java.Interop.cs.
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public class Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
		static readonly List<WeakReference<Object>> peers = new List<WeakReference<Object>>();

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle(handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>Keeps a global reference; TransferLocalRef also deletes the given local one.</summary>
		protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
		{
			Handle = Jvm.NewGlobalRef(value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				Jvm.DeleteLocalRef(value);
			lock (peers)
				peers.Add(new WeakReference<Object>(this));
		}

		/// <summary>Runs the Java constructor "signature" of the members' class for this new peer.</summary>
		internal unsafe void CreateInstance(JniPeerMembers members, string signature, JniArgumentValue* args)
		{
			SetHandle(members.InstanceMethods.StartCreateInstance(signature, GetType(), args).Handle, JniHandleOwnership.TransferLocalRef);
			members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class
			=> GetObject<T>(handle, transfer);

		public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class
			=> (T?)GetObject(handle, transfer, typeof(T));

		/// <summary>null for a zero handle; else the peer already made for that Java object, else a new one.</summary>
		internal static object? GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (peers) {
				peers.RemoveAll(p => !p.TryGetTarget(out _));
				foreach (var peer in peers)
					if (peer.TryGetTarget(out var target) && Jvm.IsSameObject(target.Handle, handle)) {
						if (transfer == JniHandleOwnership.TransferLocalRef)
							Jvm.DeleteLocalRef(handle);
						return target;
					}
			}
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return Activator.CreateInstance(type, flags, null, new object[] { handle, transfer }, null);
		}
	}

	public abstract class Enum : Object
	{
		protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
		{
		}
	}

	/// <summary>A Java exception, carrying its toString().</summary>
	public class Throwable : Exception
	{
		public Throwable(string message) : base(message)
		{
		}
	}
}
