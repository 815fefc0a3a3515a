/*
 * Publishes a protobuf reflection file descriptor through a read-only static property backed by a
 * private static field of this partial class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

  /// <summary>Holder for reflection information generated from SMTOASISLevel2TrackingOptics2D.proto</summary>
  public static partial class SMTOASISLevel2TrackingOptics2DReflection {
    #region Descriptor
    /// <summary>File descriptor for SMTOASISLevel2TrackingOptics2D.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the stored reference directly, so every caller shares one descriptor instance.
      get { return descriptor; }
    }
    /// <summary>
    /// Static, so one descriptor serves the whole class rather than each instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;
    #endregion
  }
}

#endregion Designer generated code
