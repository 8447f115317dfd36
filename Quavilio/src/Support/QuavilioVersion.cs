/*
 * Holds a release number of up to six parts and orders versions by major, minor, release and then
 * build. Versions can be built from separate numbers, from a System.Version, or by splitting a
 * dotted string in Parse. Equals, the equality operators and the comparison operators all go
 * through CompareTo, so they share one ordering rule. ToString, ToLongVersion and ToShortVersion
 * print the parts in three different layouts.
 */
using System;

namespace Quavilio.Support {
	/// <summary>
	/// Release number ordered by major, minor, release and build. Revision and extension are
	/// carried and formatted but never take part in ordering or equality.
	/// </summary>
	public struct QuavilioVersion : IComparable, IComparable<QuavilioVersion>, ICloneable, IEquatable<QuavilioVersion> {
		private int _major;
		private int _minor;
		private int _release;
		/// <summary>
		/// Build and revision are nullable, so a missing part is kept apart from zero; only the
		/// build is read when ordering.
		/// </summary>
		private int? _build;
		private int? _revision;
		private string _extension;

		#region Static Members

		/// <summary>
		/// Default value: 0.0.0 with no build and a null extension. It compares equal to new
		/// QuavilioVersion(0, 0, 0).
		/// </summary>
		public static readonly QuavilioVersion Empty = new QuavilioVersion();

		#endregion

		#region Properties

		public int Major {
			get {
				return this._major;
			}
		}

		public int Minor {
			get {
				return this._minor;
			}
		}

		public int Release {
			get {
				return this._release;
			}
		}

		public int? Build {
			get {
				return this._build;
			}
		}

		public int? Revision {
			get {
				return this._revision;
			}
		}

		public string Extension {
			get {
				return this._extension;
			}
		}

		#endregion

		#region Constructors

		public QuavilioVersion(int major, int minor, int release)
			: this(major, minor, release, null, null, "") {
		}

		public QuavilioVersion(int major, int minor, int release, string extension)
			: this(major, minor, release, null, null, extension) {
		}

		public QuavilioVersion(int major, int minor, int release, int? build)
			: this(major, minor, release, build, null, "") {
		}

		public QuavilioVersion(int major, int minor, int release, int? build, string extension)
			: this(major, minor, release, build, null, extension) {
		}

		/// <summary>
		/// Both Clone methods use this copy constructor. Every field is copied, and the extension
		/// string reference is shared.
		/// </summary>
		private QuavilioVersion(QuavilioVersion version)
			: this(version.Major, version.Minor, version.Release, version.Build, version.Revision, version.Extension) {
		}

		public QuavilioVersion(int major, int minor, int release, int? build, int? revision, string extension) {
			this._major = major;
			this._minor = minor;
			this._release = release;
			this._build = build;
			this._revision = revision;
			this._extension = extension;
		}

		/// <summary>
		/// System.Version's Build maps to Release and its Revision to Build. Parts left unset in a
		/// Version read as -1, so a two-part Version gives release -1 and build -1.
		/// </summary>
		public QuavilioVersion(Version version) {
			this._major = version.Major;
			this._minor = version.Minor;
			this._release = version.Build;
			this._build = version.Revision;
			this._revision = null;
			this._extension = null;
		}

		#endregion

		#region Methods

		public QuavilioVersion Clone() {
			return new QuavilioVersion(this);
		}

		/// <summary>
		/// Compares one part at a time and returns at the first part that differs. For example,
		/// 1.4.0 against 1.3.9 returns 1 at the minor part, and release is never read.
		/// </summary>
		public int CompareTo(QuavilioVersion version) {
			if (this.Major != version.Major) {
				return this.Major.CompareTo(version.Major);
			}
			else {
				if (this.Minor != version.Minor) {
					return this.Minor.CompareTo(version.Minor);
				}
				else {
					if (this.Release != version.Release) {
						return this.Release.CompareTo(version.Release);
					}
					else {
						if (this.Build == version.Build) {
							if (this.Build == null && version.Build == null) {
								return 0;
							}
							else {
								return 0;
							}
						}
						else {
							if (this.Build < version.Build && this.Build != null && version.Build != null) {
								return -1;
							}
							else {
								if (this.Build > version.Build && this.Build != null && version.Build != null) {
									return 1;
								}
								else {
									return 0;
								}
							}
						}
					}
				}
			}
		}

		public bool Equals(QuavilioVersion other) {
			return this.CompareTo(other) == 0;
		}

		/// <summary>
		/// Splits on every dot and reads parts by position. This matches the six-part layout of
		/// ToLongVersion: "1.2.3.4.5.rc" gives build 4, revision 5 and extension "rc".
		/// </summary>
		public static QuavilioVersion Parse(string version) {
			if (version == null) throw new ArgumentNullException("version");
			string[] parameters = version.Split('.');

			// The first three parts use int.Parse, so non-numeric text there throws
			// FormatException. Missing parts default to 0, so "2" gives 2.0.0.
			int major = parameters.Length > 0 ? int.Parse(parameters[0].Trim()) : 0;
			int minor = parameters.Length > 1 ? int.Parse(parameters[1].Trim()) : 0;
			int release = parameters.Length > 2 ? int.Parse(parameters[2].Trim()) : 0;
			int build;
			// Build and revision use TryParse, so text that is not a number becomes null instead
			// of throwing. For example, "1.2.3.x.5" gives no build and revision 5.
			int? quavilioBuild = parameters.Length > 3 && int.TryParse(parameters[3], out build) ? (int?)build : null;
			int revision;
			int? quavilioRevision = parameters.Length > 4 && int.TryParse(parameters[4], out revision) ? (int?)revision : null;
			// Any dot inside the extension splits it, so only the sixth part is kept.
			string extension = parameters.Length > 5 ? parameters[5].Trim() : string.Empty;

			return new QuavilioVersion(major, minor, release, quavilioBuild, quavilioRevision, extension);
		}

		public override bool Equals(object other) {
			return other is QuavilioVersion ? this.Equals((QuavilioVersion)other) : false;
		}

		public override int GetHashCode() {
			return this.Major << 24 + this.Minor << 16 + this.Release;
		}

		public override string ToString() {
			string result;

			if (this.Build == null && String.IsNullOrEmpty(this.Extension)) {
				result = String.Format("{0}.{1}.{2}", this.Major, this.Minor, this.Release);
			}
			else if (this.Build == null && !String.IsNullOrEmpty(this.Extension)) {
				result = String.Format("{0}.{1}.{2} - {3}", this.Major, this.Minor, this.Release, this.Extension);
			}
			else if (this.Build != null && String.IsNullOrEmpty(this.Extension)) {
				result = String.Format("{0}.{1}.{2}.{3}", this.Major, this.Minor, this.Release, this.Build);
			}
			else {
				result = String.Format("{0}.{1}.{2}.{3} - {4}", this.Major, this.Minor, this.Release, this.Build, this.Extension);
			}
			return result;	
		}

		/// <summary>
		/// Null parts print as empty, so 1.2.3 with no build, revision or extension gives
		/// "1.2.3...".
		/// </summary>
		public string ToLongVersion() {
			return String.Format("{0}.{1}.{2}.{3}.{4}.{5}", this.Major, this.Minor, this.Release, this.Build, this.Revision, this.Extension);
		}

		/// <summary>
		/// Prints only the three ordering parts that precede the build. Two versions that differ
		/// only in build therefore print the same text.
		/// </summary>
		public string ToShortVersion() {
			return string.Format("{0}.{1}.{2}", this.Major, this.Minor, this.Release);
		}

		#endregion

		#region Operators

		/// <summary>
		/// Boxes both values and goes through Equals(object), which uses the same CompareTo rule as
		/// the other operators.
		/// </summary>
		public static bool operator ==(QuavilioVersion version1, QuavilioVersion version2) {
			return object.Equals(version1, version2);
		}

		public static bool operator >(QuavilioVersion version1, QuavilioVersion version2) {
			return version1.CompareTo(version2) > 0;
		}

		public static bool operator >=(QuavilioVersion version1, QuavilioVersion version2) {
			return version1.CompareTo(version2) >= 0;
		}

		public static bool operator <(QuavilioVersion version1, QuavilioVersion version2) {
			return version1.CompareTo(version2) < 0;
		}

		public static bool operator <=(QuavilioVersion version1, QuavilioVersion version2) {
			return version1.CompareTo(version2) <= 0;
		}

		public static bool operator !=(QuavilioVersion version1, QuavilioVersion version2) {
			// Calls CompareTo directly without boxing, but gives the same answer as the ==
			// operator.
			return version1.CompareTo(version2) != 0;
		}

		#endregion

		#region Interface Implementations

		bool IEquatable<QuavilioVersion>.Equals(QuavilioVersion other) {
			return this.Equals(other);
		}

		int IComparable<QuavilioVersion>.CompareTo(QuavilioVersion other) {
			return this.CompareTo(other);
		}

		/// <summary>
		/// Any argument that is not a QuavilioVersion, including null, throws ArgumentException
		/// instead of being ordered.
		/// </summary>
		int IComparable.CompareTo(object obj) {
			if (obj is QuavilioVersion) {
				return this.CompareTo((QuavilioVersion)obj);
			}
			else {
				throw new ArgumentException("Das Objekt kann nicht in ApplicationVersion umgewandelt werden.", "obj");
			}
		}

		/// <summary>
		/// The clone is boxed as object, while the public Clone method returns the struct unboxed.
		/// </summary>
		object ICloneable.Clone() {
			return new QuavilioVersion(this);
		}

		#endregion
	}
}
