/*
 * Stores one value of a protobuf oneof on MarkerActivityProperty, where every property here reads
 * and writes the same two fields: value_ holds the object and valueCase_ records which member it
 * currently is. Writing any member replaces whichever member was active before, so the message
 * holds at most one of these values at a time. Getters check valueCase_ first and return a type
 * default (0, false, empty string, a named enum member or null) when another member is active;
 * only a match leads to casting value_. Scalar, enum and string members each pair with a Has test
 * and a Clear method that acts only when that member is active, while the message-typed members
 * treat assigning null as clearing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

  #region Messages
  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty>
      , pb::IBufferMessage
  {

    /// <summary>
    /// Enum member of the oneof; when unset it reads as ZonestartTypeUnknown. Assigning
    /// ZonestartTypeUnknown explicitly still makes HasZoneStartType true, because the setter always
    /// records the case, so presence and value must be checked separately.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enZoneStartType ZoneStartType {
      // The cast unboxes value_ back to the enum, and it relies on value_ holding that enum
      // whenever valueCase_ says ZoneStartType. If the two fields ever disagreed, this cast would
      // throw InvalidCastException rather than return a default.
      get { return HasZoneStartType ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enZoneStartType) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enZoneStartType.ZonestartTypeUnknown; }
      set {
        // The enum is boxed into the shared object field, which overwrites whatever the previously
        // active member held, whether that was a string, an int or a nested message.
        value_ = value;
        // The case is set after value_, so the pair is consistent once the setter returns. Each
        // setter in this class follows the same order, and getters depend on the two fields
        // agreeing.
        valueCase_ = ValueOneofCase.ZoneStartType;
      }
    }
    /// <summary>Gets whether the "zoneStartType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasZoneStartType {
      // Presence is decided only by the case tag, never by the stored value; a member set to its
      // default still counts as present.
      get { return valueCase_ == ValueOneofCase.ZoneStartType; }
    }
    /// <summary>Clears the value of the "zoneStartType" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearZoneStartType() {
      // The guard makes ClearZoneStartType harmless when another member is active. For example,
      // after PenaltyLength = 2, calling ClearZoneStartType leaves PenaltyLength in place, because
      // the case is PenaltyLength and not ZoneStartType.
      if (HasZoneStartType) {
        // ClearValue is shared by every Clear method in this file, so the reset logic for the
        // oneof lives in one place rather than being repeated per member.
        ClearValue();
      }
    }

    /// <summary>
    /// Enum member whose unset default is OffreasonPhysicalMovement, not an Unknown member. A
    /// reader cannot tell "unset" from "explicitly OffreasonPhysicalMovement" by value alone and
    /// should use HasOffPlayingSurfaceReason to tell them apart.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enOffPlayingSurfaceReason OffPlayingSurfaceReason {
      get { return HasOffPlayingSurfaceReason ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enOffPlayingSurfaceReason) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enOffPlayingSurfaceReason.OffreasonPhysicalMovement; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.OffPlayingSurfaceReason;
      }
    }
    /// <summary>Gets whether the "offPlayingSurfaceReason" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasOffPlayingSurfaceReason {
      get { return valueCase_ == ValueOneofCase.OffPlayingSurfaceReason; }
    }
    /// <summary>Clears the value of the "offPlayingSurfaceReason" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearOffPlayingSurfaceReason() {
      if (HasOffPlayingSurfaceReason) {
        ClearValue();
      }
    }

    /// <summary>
    /// Integer member of the oneof; it reads 0 when unset. Example: PenaltyLength = 2 and then
    /// PenaltyType = "x" leaves HasPenaltyLength false, and PenaltyLength now returns 0 even though
    /// 2 was written earlier.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PenaltyLength {
      // Unboxing with (int) requires value_ to be a boxed int exactly; the setter below stores an
      // int, so the cast succeeds whenever the case tag matches.
      get { return HasPenaltyLength ? (int) value_ : 0; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.PenaltyLength;
      }
    }
    /// <summary>Gets whether the "penaltyLength" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPenaltyLength {
      get { return valueCase_ == ValueOneofCase.PenaltyLength; }
    }
    /// <summary>Clears the value of the "penaltyLength" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPenaltyLength() {
      if (HasPenaltyLength) {
        ClearValue();
      }
    }

    /// <summary>
    /// String member; it reads as the empty string when another member or none is active, so an
    /// empty result does not prove the field was set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PenaltyType {
      get { return HasPenaltyType ? (string) value_ : ""; }
      set {
        // CheckNotNull throws ArgumentNullException for null, so a string member can never be
        // cleared by assigning null. Use ClearPenaltyType instead. Every string setter in this
        // file applies the same check.
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.PenaltyType;
      }
    }
    /// <summary>Gets whether the "penaltyType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPenaltyType {
      get { return valueCase_ == ValueOneofCase.PenaltyType; }
    }
    /// <summary>Clears the value of the "penaltyType" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPenaltyType() {
      if (HasPenaltyType) {
        ClearValue();
      }
    }

    /// <summary>
    /// String member guarded like the other strings: a null assignment throws, and an unset read
    /// gives "".
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PenaltyCategory {
      get { return HasPenaltyCategory ? (string) value_ : ""; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.PenaltyCategory;
      }
    }
    /// <summary>Gets whether the "penaltyCategory" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPenaltyCategory {
      get { return valueCase_ == ValueOneofCase.PenaltyCategory; }
    }
    /// <summary>Clears the value of the "penaltyCategory" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPenaltyCategory() {
      if (HasPenaltyCategory) {
        ClearValue();
      }
    }

    /// <summary>
    /// String member sharing the same slot; setting it discards any penalty length, type or code
    /// stored earlier, since all of them occupy value_.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PenaltyDescription {
      get { return HasPenaltyDescription ? (string) value_ : ""; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.PenaltyDescription;
      }
    }
    /// <summary>Gets whether the "penaltyDescription" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPenaltyDescription {
      get { return valueCase_ == ValueOneofCase.PenaltyDescription; }
    }
    /// <summary>Clears the value of the "penaltyDescription" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPenaltyDescription() {
      if (HasPenaltyDescription) {
        ClearValue();
      }
    }

    /// <summary>
    /// Integer member that reads 0 when unset. A code of 0 written on purpose is still reported as
    /// present by HasPenaltyCode.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PenaltyCode {
      get { return HasPenaltyCode ? (int) value_ : 0; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.PenaltyCode;
      }
    }
    /// <summary>Gets whether the "penaltyCode" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasPenaltyCode {
      get { return valueCase_ == ValueOneofCase.PenaltyCode; }
    }
    /// <summary>Clears the value of the "penaltyCode" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearPenaltyCode() {
      if (HasPenaltyCode) {
        ClearValue();
      }
    }

    /// <summary>
    /// Boolean member; false is both its unset default and a valid explicit value, so
    /// HasWasGroundBall is the only way to tell whether false was actually written.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool WasGroundBall {
      get { return HasWasGroundBall ? (bool) value_ : false; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.WasGroundBall;
      }
    }
    /// <summary>Gets whether the "wasGroundBall" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasWasGroundBall {
      get { return valueCase_ == ValueOneofCase.WasGroundBall; }
    }
    /// <summary>Clears the value of the "wasGroundBall" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearWasGroundBall() {
      if (HasWasGroundBall) {
        ClearValue();
      }
    }

    /// <summary>
    /// Message-typed member with no Has or Clear method; presence is tested as Team != null, and
    /// assigning null is how it is cleared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TeamStatTarget Team {
      // The case is compared directly here, so a non-null TeamStatTarget comes back only while
      // Team is the active member; otherwise the getter returns null.
      get { return valueCase_ == ValueOneofCase.Team ? (TeamStatTarget) value_ : null; }
      set {
        value_ = value;
        // A null assignment sets the case to None and value_ to null no matter which member was
        // active. For example, with WasSaved = true, assigning Team = null wipes WasSaved as well.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Team;
      }
    }

    /// <summary>
    /// Boolean member stored boxed in the shared slot; it reads false when unset or when another
    /// member is active.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool WasSaved {
      get { return HasWasSaved ? (bool) value_ : false; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.WasSaved;
      }
    }
    /// <summary>Gets whether the "wasSaved" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasWasSaved {
      get { return valueCase_ == ValueOneofCase.WasSaved; }
    }
    /// <summary>Clears the value of the "wasSaved" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearWasSaved() {
      if (HasWasSaved) {
        ClearValue();
      }
    }

    /// <summary>
    /// Boolean member that follows the same presence rule as the other flags: Has reflects the case
    /// tag, not whether the value is true.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ShotMade {
      get { return HasShotMade ? (bool) value_ : false; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.ShotMade;
      }
    }
    /// <summary>Gets whether the "shotMade" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasShotMade {
      get { return valueCase_ == ValueOneofCase.ShotMade; }
    }
    /// <summary>Clears the value of the "shotMade" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearShotMade() {
      if (HasShotMade) {
        ClearValue();
      }
    }

    /// <summary>
    /// Integer member; GoalPointsPlusOne reads 0 when unset, and the name is used here as it
    /// stands.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int GoalPointsPlusOne {
      get { return HasGoalPointsPlusOne ? (int) value_ : 0; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.GoalPointsPlusOne;
      }
    }
    /// <summary>Gets whether the "goalPointsPlusOne" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasGoalPointsPlusOne {
      get { return valueCase_ == ValueOneofCase.GoalPointsPlusOne; }
    }
    /// <summary>Clears the value of the "goalPointsPlusOne" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearGoalPointsPlusOne() {
      if (HasGoalPointsPlusOne) {
        ClearValue();
      }
    }

    /// <summary>
    /// Enum member whose unset default is StrengthEven. Note that StrengthSituation below uses the
    /// same enum type but a separate case, so setting one does not make the other present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public enStrengthSituation HomeStrengthSituation {
      // Although both members store the same enum type, this getter accepts value_ only under the
      // HomeStrengthSituation case and returns StrengthEven when StrengthSituation is active.
      get { return HasHomeStrengthSituation ? (enStrengthSituation) value_ : enStrengthSituation.StrengthEven; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.HomeStrengthSituation;
      }
    }
    /// <summary>Gets whether the "homeStrengthSituation" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasHomeStrengthSituation {
      get { return valueCase_ == ValueOneofCase.HomeStrengthSituation; }
    }
    /// <summary>Clears the value of the "homeStrengthSituation" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearHomeStrengthSituation() {
      if (HasHomeStrengthSituation) {
        ClearValue();
      }
    }

    /// <summary>
    /// Integer member that may hold negative values; like every int member here it reads 0 when
    /// unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int HomeStrengthPlusMinus {
      get { return HasHomeStrengthPlusMinus ? (int) value_ : 0; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.HomeStrengthPlusMinus;
      }
    }
    /// <summary>Gets whether the "homeStrengthPlusMinus" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasHomeStrengthPlusMinus {
      get { return valueCase_ == ValueOneofCase.HomeStrengthPlusMinus; }
    }
    /// <summary>Clears the value of the "homeStrengthPlusMinus" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearHomeStrengthPlusMinus() {
      if (HasHomeStrengthPlusMinus) {
        ClearValue();
      }
    }

    /// <summary>
    /// Boolean member; setting it replaces any other active member of the oneof.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool WasBlocked {
      get { return HasWasBlocked ? (bool) value_ : false; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.WasBlocked;
      }
    }
    /// <summary>Gets whether the "wasBlocked" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasWasBlocked {
      get { return valueCase_ == ValueOneofCase.WasBlocked; }
    }
    /// <summary>Clears the value of the "wasBlocked" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearWasBlocked() {
      if (HasWasBlocked) {
        ClearValue();
      }
    }

    /// <summary>
    /// Boolean member with the standard presence semantics: HasWasOwnGoal is true after any
    /// assignment, including false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool WasOwnGoal {
      get { return HasWasOwnGoal ? (bool) value_ : false; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.WasOwnGoal;
      }
    }
    /// <summary>Gets whether the "wasOwnGoal" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasWasOwnGoal {
      get { return valueCase_ == ValueOneofCase.WasOwnGoal; }
    }
    /// <summary>Clears the value of the "wasOwnGoal" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearWasOwnGoal() {
      if (HasWasOwnGoal) {
        ClearValue();
      }
    }

    /// <summary>
    /// Boolean member of the same oneof; it reads false when unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool WasAwarded {
      get { return HasWasAwarded ? (bool) value_ : false; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.WasAwarded;
      }
    }
    /// <summary>Gets whether the "wasAwarded" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasWasAwarded {
      get { return valueCase_ == ValueOneofCase.WasAwarded; }
    }
    /// <summary>Clears the value of the "wasAwarded" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearWasAwarded() {
      if (HasWasAwarded) {
        ClearValue();
      }
    }

    /// <summary>
    /// String member; the setter rejects null and the getter returns "" when unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string CustomZone {
      get { return HasCustomZone ? (string) value_ : ""; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.CustomZone;
      }
    }
    /// <summary>Gets whether the "customZone" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasCustomZone {
      get { return valueCase_ == ValueOneofCase.CustomZone; }
    }
    /// <summary>Clears the value of the "customZone" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearCustomZone() {
      if (HasCustomZone) {
        ClearValue();
      }
    }

    /// <summary>
    /// Integer member kept in the same slot as SituationTimeRemaining, so the message can carry
    /// only one of the two at a time. Setting one makes the other read 0.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SituationTimeElapsed {
      get { return HasSituationTimeElapsed ? (int) value_ : 0; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.SituationTimeElapsed;
      }
    }
    /// <summary>Gets whether the "situationTimeElapsed" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSituationTimeElapsed {
      get { return valueCase_ == ValueOneofCase.SituationTimeElapsed; }
    }
    /// <summary>Clears the value of the "situationTimeElapsed" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSituationTimeElapsed() {
      if (HasSituationTimeElapsed) {
        ClearValue();
      }
    }

    /// <summary>
    /// Integer member that reads 0 when unset; a stored 0 is told apart from absence only by
    /// HasSituationTimeRemaining.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int SituationTimeRemaining {
      get { return HasSituationTimeRemaining ? (int) value_ : 0; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.SituationTimeRemaining;
      }
    }
    /// <summary>Gets whether the "situationTimeRemaining" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSituationTimeRemaining {
      get { return valueCase_ == ValueOneofCase.SituationTimeRemaining; }
    }
    /// <summary>Clears the value of the "situationTimeRemaining" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSituationTimeRemaining() {
      if (HasSituationTimeRemaining) {
        ClearValue();
      }
    }

    /// <summary>
    /// String identifier member; the null check in the setter means an identifier value is never
    /// null while this case is active.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string GoalMarkerId {
      get { return HasGoalMarkerId ? (string) value_ : ""; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.GoalMarkerId;
      }
    }
    /// <summary>Gets whether the "goalMarkerId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasGoalMarkerId {
      get { return valueCase_ == ValueOneofCase.GoalMarkerId; }
    }
    /// <summary>Clears the value of the "goalMarkerId" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearGoalMarkerId() {
      if (HasGoalMarkerId) {
        ClearValue();
      }
    }

    /// <summary>
    /// String identifier member sharing the slot with GoalMarkerId, so a message cannot hold both
    /// identifiers at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SubstitutionMarkerId {
      get { return HasSubstitutionMarkerId ? (string) value_ : ""; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.SubstitutionMarkerId;
      }
    }
    /// <summary>Gets whether the "substitutionMarkerId" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSubstitutionMarkerId {
      get { return valueCase_ == ValueOneofCase.SubstitutionMarkerId; }
    }
    /// <summary>Clears the value of the "substitutionMarkerId" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSubstitutionMarkerId() {
      if (HasSubstitutionMarkerId) {
        ClearValue();
      }
    }

    /// <summary>
    /// String member; the stoppage fields below each use their own case, so writing
    /// StoppageCategory after StoppageType drops the type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StoppageType {
      get { return HasStoppageType ? (string) value_ : ""; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.StoppageType;
      }
    }
    /// <summary>Gets whether the "stoppageType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStoppageType {
      get { return valueCase_ == ValueOneofCase.StoppageType; }
    }
    /// <summary>Clears the value of the "stoppageType" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStoppageType() {
      if (HasStoppageType) {
        ClearValue();
      }
    }

    /// <summary>
    /// String member that reads "" when unset; the setter rejects null like the other strings.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StoppageCategory {
      get { return HasStoppageCategory ? (string) value_ : ""; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.StoppageCategory;
      }
    }
    /// <summary>Gets whether the "stoppageCategory" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStoppageCategory {
      get { return valueCase_ == ValueOneofCase.StoppageCategory; }
    }
    /// <summary>Clears the value of the "stoppageCategory" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStoppageCategory() {
      if (HasStoppageCategory) {
        ClearValue();
      }
    }

    /// <summary>
    /// String member with the same null rejection and empty-string default as the other text
    /// members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StoppageDescription {
      get { return HasStoppageDescription ? (string) value_ : ""; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.StoppageDescription;
      }
    }
    /// <summary>Gets whether the "stoppageDescription" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStoppageDescription {
      get { return valueCase_ == ValueOneofCase.StoppageDescription; }
    }
    /// <summary>Clears the value of the "stoppageDescription" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStoppageDescription() {
      if (HasStoppageDescription) {
        ClearValue();
      }
    }

    /// <summary>
    /// Unlike PenaltyCode, which is an int, this code is stored as a string, so it reads "" rather
    /// than 0 when unset.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string StoppageCode {
      get { return HasStoppageCode ? (string) value_ : ""; }
      set {
        value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
        valueCase_ = ValueOneofCase.StoppageCode;
      }
    }
    /// <summary>Gets whether the "stoppageCode" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStoppageCode {
      get { return valueCase_ == ValueOneofCase.StoppageCode; }
    }
    /// <summary>Clears the value of the "stoppageCode" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStoppageCode() {
      if (HasStoppageCode) {
        ClearValue();
      }
    }

    /// <summary>
    /// Boolean member; it reads false when unset or when another member is active.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HadPlayerAdvantage {
      get { return HasHadPlayerAdvantage ? (bool) value_ : false; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.HadPlayerAdvantage;
      }
    }
    /// <summary>Gets whether the "hadPlayerAdvantage" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasHadPlayerAdvantage {
      get { return valueCase_ == ValueOneofCase.HadPlayerAdvantage; }
    }
    /// <summary>Clears the value of the "hadPlayerAdvantage" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearHadPlayerAdvantage() {
      if (HasHadPlayerAdvantage) {
        ClearValue();
      }
    }

    /// <summary>
    /// Enum member with the same type and StrengthEven default as HomeStrengthSituation, but it
    /// uses its own case tag and Has test.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enStrengthSituation StrengthSituation {
      get { return HasStrengthSituation ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enStrengthSituation) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enStrengthSituation.StrengthEven; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.StrengthSituation;
      }
    }
    /// <summary>Gets whether the "strengthSituation" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStrengthSituation {
      get { return valueCase_ == ValueOneofCase.StrengthSituation; }
    }
    /// <summary>Clears the value of the "strengthSituation" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStrengthSituation() {
      if (HasStrengthSituation) {
        ClearValue();
      }
    }

    /// <summary>
    /// Integer member that reads 0 when unset; independent of HomeStrengthPlusMinus, which has its
    /// own case.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int StrengthPlusMinus {
      get { return HasStrengthPlusMinus ? (int) value_ : 0; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.StrengthPlusMinus;
      }
    }
    /// <summary>Gets whether the "strengthPlusMinus" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasStrengthPlusMinus {
      get { return valueCase_ == ValueOneofCase.StrengthPlusMinus; }
    }
    /// <summary>Clears the value of the "strengthPlusMinus" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearStrengthPlusMinus() {
      if (HasStrengthPlusMinus) {
        ClearValue();
      }
    }

    /// <summary>
    /// Enum member whose unset default is OnSurfaceSubTypeActual, so HasOnSurfaceSubType is needed
    /// to tell an explicit value from absence.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enOnSurfaceSubType OnSurfaceSubType {
      get { return HasOnSurfaceSubType ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enOnSurfaceSubType) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enOnSurfaceSubType.OnSurfaceSubTypeActual; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.OnSurfaceSubType;
      }
    }
    /// <summary>Gets whether the "onSurfaceSubType" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasOnSurfaceSubType {
      get { return valueCase_ == ValueOneofCase.OnSurfaceSubType; }
    }
    /// <summary>Clears the value of the "onSurfaceSubType" field if it is set.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearOnSurfaceSubType() {
      if (HasOnSurfaceSubType) {
        ClearValue();
      }
    }

    /// <summary>
    /// Message-typed member with no Has or Clear method; presence is tested against null, and
    /// assigning null clears the whole oneof.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PlayerIdSet PlayersOffSurface {
      // The getter returns the stored PlayerIdSet only while it is the active member; otherwise it
      // returns null, even if value_ holds some other object.
      get { return valueCase_ == ValueOneofCase.PlayersOffSurface ? (PlayerIdSet) value_ : null; }
      set {
        value_ = value;
        // Assigning null sets the case to None and value_ to null, which removes whatever member
        // was active, not just PlayersOffSurface.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.PlayersOffSurface;
      }
    }

    /// <summary>
    /// Message-typed member following the same null-means-cleared rule as Team and
    /// PlayersOffSurface.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PlayerDataSet PlayerLocations {
      get { return valueCase_ == ValueOneofCase.PlayerLocations ? (PlayerDataSet) value_ : null; }
      set {
        value_ = value;
        // As with the other message members, a null assignment resets the whole oneof to None; a
        // non-null one records PlayerLocations as the active case.
        valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.PlayerLocations;
      }
    }

    /// <summary>
    /// Enum member whose unset default is SaveResultUnknown. Assigning any value, including
    /// SaveResultUnknown, marks it present.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enSaveResult SaveResult {
      // The cast depends on the SaveResult setter having stored this enum type under this case;
      // the getter falls back to SaveResultUnknown whenever another member is active.
      get { return HasSaveResult ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enSaveResult) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enSaveResult.SaveResultUnknown; }
      set {
        value_ = value;
        valueCase_ = ValueOneofCase.SaveResult;
      }
    }
    /// <summary>Gets whether the "saveResult" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute, global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSaveResult {
      // Presence again comes only from the case tag, so HasSaveResult turns false as soon as any
      // other member of the oneof is assigned.
      get { return valueCase_ == ValueOneofCase.SaveResult; }
    }
  }

  #endregion
}

#endregion Designer generated code
