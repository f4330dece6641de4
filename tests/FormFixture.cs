using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace N3tShark.Tests
{
	/// <summary>
	/// The form reads its Config folder from Application.StartupPath, which under the test host is
	/// the host's own folder: the program's Config folder is copied there for the tests and removed
	/// after them.
	/// </summary>
	public class ConfigFolder : IDisposable
	{
		public static readonly string sPath = Path.Combine(Application.StartupPath, "Config");
		private bool bMade;

		public ConfigFolder()
		{
			if (Directory.Exists(sPath))
			{
				return;
			}
			bMade = true;
			Directory.CreateDirectory(sPath);
			foreach (string sFile in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config")))
			{
				File.Copy(sFile, Path.Combine(sPath, Path.GetFileName(sFile)));
			}
		}

		public void Dispose()
		{
			if (bMade)
			{
				Directory.Delete(sPath, true);
			}
		}
	}

	/// <summary>
	/// The tests run one at a time, with the Config folder in place.
	/// </summary>
	[CollectionDefinition("N3tShark")]
	public class N3tSharkCollection : ICollectionFixture<ConfigFolder>
	{
	}

	/// <summary>
	/// Creates and loads the form as the program does, and reaches its private members.
	/// </summary>
	public static class FormAccess
	{
		public static frmN3tShark Loaded()
		{
			frmN3tShark frm = new frmN3tShark();
			Call(frm, "frmN3tShark_Load", null, EventArgs.Empty);
			return frm;
		}

		public static object Call(object o, string sMethod, params object[] args)
		{
			return o.GetType().GetMethod(sMethod, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
		}

		public static T Get<T>(object o, string sField)
		{
			return (T)o.GetType().GetField(sField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		public static string Env(string sName)
		{
			return Environment.GetEnvironmentVariable(sName);
		}
	}
}
