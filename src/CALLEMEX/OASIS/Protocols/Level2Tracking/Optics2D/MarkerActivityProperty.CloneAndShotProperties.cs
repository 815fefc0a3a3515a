#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D {

  public sealed partial class MarkerActivityProperty : pb::IMessage<MarkerActivityProperty> {
        /// <summary>
        /// Returns a new instance built by the copy constructor from this one. That constructor
        /// decides how the slot's current content reaches the copy, so check it before relying on
        /// the copy being independent of the original.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public MarkerActivityProperty Clone() {
          return new MarkerActivityProperty(this);
        }

        /// <summary>
        /// StartUTC shares value_ and valueCase_ with every other member below. Setting it replaces
        /// whatever member was stored before. For example, Speed = 3.5 followed by StartUTC = 100
        /// leaves HasSpeed false and Speed reading 0, because the discriminator now says StartUTC.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double StartUTC {
          // The cast only runs when the case says StartUTC, so value_ is known to hold a boxed
          // double. When another member is selected, or none is, the getter returns 0 instead of
          // unboxing the wrong type.
          get { return HasStartUTC ? (double) value_ : 0D; }
          set {
            // Assigning a double to the object slot boxes it, and that box is what the getter
            // later unboxes with its exact (double) cast.
            value_ = value;
            // The case is stamped even for 0, so StartUTC = 0 makes HasStartUTC true while the
            // getter still reads 0. Only the Has property tells a stored zero from an absent
            // value.
            valueCase_ = ValueOneofCase.StartUTC;
          }
        }
        /// <summary>Gets whether the "StartUTC" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasStartUTC {
          // Presence is purely a comparison of the discriminator. The stored object itself is
          // never inspected, so a boxed value left behind with a different case counts as absent.
          get { return valueCase_ == ValueOneofCase.StartUTC; }
        }
        /// <summary>Clears the value of the "StartUTC" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearStartUTC() {
          // The guard keeps this call from wiping an unrelated member. With Speed selected,
          // ClearStartUTC does nothing and Speed keeps its value. ClearValue resets the slot
          // shared by all members, so calling it unguarded would discard whatever member is
          // active.
          if (HasStartUTC) {
            ClearValue();
          }
        }

        /// <summary>
        /// EndUTC cannot coexist with StartUTC, because both write the same slot. Setting StartUTC
        /// = 10 then EndUTC = 20 leaves only EndUTC, and StartUTC then reads 0 with HasStartUTC
        /// false.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double EndUTC {
          get { return HasEndUTC ? (double) value_ : 0D; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.EndUTC;
          }
        }
        /// <summary>Gets whether the "EndUTC" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasEndUTC {
          // True only while EndUTC is the member most recently stored, and not cleared since.
          get { return valueCase_ == ValueOneofCase.EndUTC; }
        }
        /// <summary>Clears the value of the "EndUTC" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearEndUTC() {
          // Does nothing unless EndUTC is the selected member, which leaves any other stored
          // member intact.
          if (HasEndUTC) {
            ClearValue();
          }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enInProgressStatus InProgressStatus {
          // When the case differs, the getter returns InprogStatusUnknown rather than casting.
          // That same value can also be stored explicitly, so use HasInProgressStatus to tell a
          // stored value from an absent one.
          get { return HasInProgressStatus ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enInProgressStatus) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enInProgressStatus.InprogStatusUnknown; }
          set {
            // The enum is boxed as its own enum type, which matches the enum cast in the getter.
            value_ = value;
            valueCase_ = ValueOneofCase.InProgressStatus;
          }
        }
        /// <summary>Gets whether the "InProgressStatus" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasInProgressStatus {
          get { return valueCase_ == ValueOneofCase.InProgressStatus; }
        }
        /// <summary>Clears the value of the "InProgressStatus" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearInProgressStatus() {
          if (HasInProgressStatus) {
            ClearValue();
          }
        }

        /// <summary>
        /// Speed follows the same shared-slot rule. Setting it displaces a previously stored
        /// Distance, Angle or any other member, and its getter reads 0 unless Speed is the current
        /// case.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double Speed {
          get { return HasSpeed ? (double) value_ : 0D; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.Speed;
          }
        }
        /// <summary>Gets whether the "Speed" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSpeed {
          get { return valueCase_ == ValueOneofCase.Speed; }
        }
        /// <summary>Clears the value of the "Speed" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSpeed() {
          // A no-op when another member is active, so clearing Speed never erases, say, a stored
          // Location.
          if (HasSpeed) {
            ClearValue();
          }
        }

        /// <summary>
        /// Distance returns 0 both when unset and when it was set to 0. HasDistance is the only way
        /// to tell these apart.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double Distance {
          get { return HasDistance ? (double) value_ : 0D; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.Distance;
          }
        }
        /// <summary>Gets whether the "Distance" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasDistance {
          get { return valueCase_ == ValueOneofCase.Distance; }
        }
        /// <summary>Clears the value of the "Distance" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearDistance() {
          if (HasDistance) {
            ClearValue();
          }
        }

        /// <summary>
        /// Message-typed members such as Location have no Has or Clear helper. Presence is read by
        /// comparing the getter's result with null, or by checking valueCase_ against
        /// ValueOneofCase.Location.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 Location {
          // Returns null rather than a default instance when Location is not the selected member,
          // so callers must null-check before reading fields.
          get { return valueCase_ == ValueOneofCase.Location ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3) value_ : null; }
          set {
            value_ = value;
            // Assigning null sets the case to None, which drops whatever member was active, not
            // just Location. For example, Speed = 5 followed by Location = null leaves HasSpeed
            // false, so this acts as a general clear of the slot.
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Location;
          }
        }

        /// <summary>
        /// Velocity holds the same Vector3 type as Location but under its own case. Setting
        /// Velocity makes the Location getter return null even though the stored object has a
        /// matching type.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 Velocity {
          get { return valueCase_ == ValueOneofCase.Velocity ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3) value_ : null; }
          set {
            value_ = value;
            // A null value drops any selected member here too, as with Location.
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Velocity;
          }
        }

        /// <summary>
        /// Orientation stores the object reference passed in. Changes made through that reference
        /// afterwards are visible through this property.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 Orientation {
          get { return valueCase_ == ValueOneofCase.Orientation ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Orientation;
          }
        }

        /// <summary>
        /// Acceleration and Deceleration, further down, are separate cases, so only one of the two
        /// can be held at a time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 Acceleration {
          get { return valueCase_ == ValueOneofCase.Acceleration ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Acceleration;
          }
        }

        /// <summary>
        /// Angle reads 0 unless it is the selected member. It has no link to GoalieAngle, which is
        /// a separate case in the same slot.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double Angle {
          get { return HasAngle ? (double) value_ : 0D; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.Angle;
          }
        }
        /// <summary>Gets whether the "Angle" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasAngle {
          get { return valueCase_ == ValueOneofCase.Angle; }
        }
        /// <summary>Clears the value of the "Angle" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearAngle() {
          if (HasAngle) {
            ClearValue();
          }
        }

        /// <summary>
        /// Path follows the message rule. The getter returns null unless Path is selected, and
        /// assigning null clears the whole slot.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Path Path {
          get { return valueCase_ == ValueOneofCase.Path ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Path) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Path;
          }
        }

        /// <summary>
        /// For bool members, an unset value and a stored false both read false.
        /// HasWasOnTargetToGoal separates the two.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool WasOnTargetToGoal {
          // The (bool) cast is reached only when the case confirms that a boxed bool sits in
          // value_.
          get { return HasWasOnTargetToGoal ? (bool) value_ : false; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.WasOnTargetToGoal;
          }
        }
        /// <summary>Gets whether the "WasOnTargetToGoal" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasWasOnTargetToGoal {
          get { return valueCase_ == ValueOneofCase.WasOnTargetToGoal; }
        }
        /// <summary>Clears the value of the "WasOnTargetToGoal" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearWasOnTargetToGoal() {
          if (HasWasOnTargetToGoal) {
            ClearValue();
          }
        }

        /// <summary>
        /// MissedByDistance displaces any other stored member. Reading it while, for instance,
        /// WasOnTargetToGoal is selected yields 0, not a distance.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double MissedByDistance {
          get { return HasMissedByDistance ? (double) value_ : 0D; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.MissedByDistance;
          }
        }
        /// <summary>Gets whether the "MissedByDistance" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasMissedByDistance {
          get { return valueCase_ == ValueOneofCase.MissedByDistance; }
        }
        /// <summary>Clears the value of the "MissedByDistance" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearMissedByDistance() {
          if (HasMissedByDistance) {
            ClearValue();
          }
        }

        /// <summary>
        /// ShotUTC is a third timestamp-like case beside StartUTC and EndUTC. All three live in the
        /// one slot, so storing ShotUTC erases a stored StartUTC or EndUTC.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double ShotUTC {
          get { return HasShotUTC ? (double) value_ : 0D; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.ShotUTC;
          }
        }
        /// <summary>Gets whether the "ShotUTC" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasShotUTC {
          get { return valueCase_ == ValueOneofCase.ShotUTC; }
        }
        /// <summary>Clears the value of the "ShotUTC" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearShotUTC() {
          if (HasShotUTC) {
            ClearValue();
          }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public string ShotType {
          // An unset ShotType reads as an empty string. Because "" is also a legal stored value,
          // HasShotType is the test for presence.
          get { return HasShotType ? (string) value_ : ""; }
          set {
            // CheckNotNull throws ArgumentNullException for null. The throw happens before value_
            // is assigned, so a rejected null leaves the previously selected member and its value
            // untouched. Use ClearShotType to remove the string instead.
            value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
            // The case is stamped only after the null check succeeds, which keeps value_ and
            // valueCase_ consistent when the setter throws.
            valueCase_ = ValueOneofCase.ShotType;
          }
        }
        /// <summary>Gets whether the "ShotType" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasShotType {
          get { return valueCase_ == ValueOneofCase.ShotType; }
        }
        /// <summary>Clears the value of the "ShotType" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearShotType() {
          // Clears only when ShotType is selected. After clearing, the getter returns "" and
          // HasShotType is false.
          if (HasShotType) {
            ClearValue();
          }
        }

        /// <summary>
        /// ClosestDefenderDistance follows the double pattern: it reads 0 when absent, and setting
        /// it, even to 0, marks it present and displaces other members.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double ClosestDefenderDistance {
          get { return HasClosestDefenderDistance ? (double) value_ : 0D; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.ClosestDefenderDistance;
          }
        }
        /// <summary>Gets whether the "ClosestDefenderDistance" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasClosestDefenderDistance {
          get { return valueCase_ == ValueOneofCase.ClosestDefenderDistance; }
        }
        /// <summary>Clears the value of the "ClosestDefenderDistance" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearClosestDefenderDistance() {
          if (HasClosestDefenderDistance) {
            ClearValue();
          }
        }

        /// <summary>
        /// PlayersOnSurface and PlayersInvolved share the PlayerIdSet type but have distinct cases.
        /// Each getter returns null while the other is selected.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet PlayersOnSurface {
          get { return valueCase_ == ValueOneofCase.PlayersOnSurface ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet) value_ : null; }
          set {
            value_ = value;
            // A null assignment drops any selected member, not only this one.
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.PlayersOnSurface;
          }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int PeriodNum {
          // The getter unboxes with an exact (int) cast. Its setter stores a boxed int, and the
          // case guard keeps a boxed double from another member from ever reaching this cast,
          // where unboxing it would throw.
          get { return HasPeriodNum ? (int) value_ : 0; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.PeriodNum;
          }
        }
        /// <summary>Gets whether the "PeriodNum" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasPeriodNum {
          get { return valueCase_ == ValueOneofCase.PeriodNum; }
        }
        /// <summary>Clears the value of the "PeriodNum" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearPeriodNum() {
          if (HasPeriodNum) {
            ClearValue();
          }
        }

        /// <summary>
        /// OvertimeNum reads 0 when absent. HasOvertimeNum tells that from a stored 0.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int OvertimeNum {
          get { return HasOvertimeNum ? (int) value_ : 0; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.OvertimeNum;
          }
        }
        /// <summary>Gets whether the "OvertimeNum" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasOvertimeNum {
          get { return valueCase_ == ValueOneofCase.OvertimeNum; }
        }
        /// <summary>Clears the value of the "OvertimeNum" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearOvertimeNum() {
          if (HasOvertimeNum) {
            ClearValue();
          }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsOvertime {
          // IsOvertime and OvertimeNum are alternative cases in the same slot. Setting IsOvertime
          // = true discards a stored OvertimeNum, which then reads 0.
          get { return HasIsOvertime ? (bool) value_ : false; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.IsOvertime;
          }
        }
        /// <summary>Gets whether the "IsOvertime" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasIsOvertime {
          get { return valueCase_ == ValueOneofCase.IsOvertime; }
        }
        /// <summary>Clears the value of the "IsOvertime" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearIsOvertime() {
          if (HasIsOvertime) {
            ClearValue();
          }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enDelayType DelayType {
          // When unset, this getter falls back to DelayTypeGeneral, not an Unknown member, so
          // reading DelayType alone cannot show whether a delay type was supplied. Check
          // HasDelayType first.
          get { return HasDelayType ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enDelayType) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enDelayType.DelayTypeGeneral; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.DelayType;
          }
        }
        /// <summary>Gets whether the "DelayType" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasDelayType {
          get { return valueCase_ == ValueOneofCase.DelayType; }
        }
        /// <summary>Clears the value of the "DelayType" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearDelayType() {
          if (HasDelayType) {
            ClearValue();
          }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enSaveType SaveType {
          // An unset SaveType reads as SaveTypeUnknown. A stored SaveTypeUnknown looks identical
          // apart from HasSaveType.
          get { return HasSaveType ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enSaveType) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enSaveType.SaveTypeUnknown; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.SaveType;
          }
        }
        /// <summary>Gets whether the "SaveType" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasSaveType {
          get { return valueCase_ == ValueOneofCase.SaveType; }
        }
        /// <summary>Clears the value of the "SaveType" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearSaveType() {
          if (HasSaveType) {
            ClearValue();
          }
        }

        /// <summary>
        /// GoalieDepth and GoalieAngle are separate cases. Storing one erases the other, so a
        /// message can carry at most one of them.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double GoalieDepth {
          get { return HasGoalieDepth ? (double) value_ : 0D; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.GoalieDepth;
          }
        }
        /// <summary>Gets whether the "GoalieDepth" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasGoalieDepth {
          get { return valueCase_ == ValueOneofCase.GoalieDepth; }
        }
        /// <summary>Clears the value of the "GoalieDepth" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearGoalieDepth() {
          if (HasGoalieDepth) {
            ClearValue();
          }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public double GoalieAngle {
          // GoalieAngle returns 0 unless it is the selected member.
          get { return HasGoalieAngle ? (double) value_ : 0D; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.GoalieAngle;
          }
        }
        /// <summary>Gets whether the "GoalieAngle" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasGoalieAngle {
          get { return valueCase_ == ValueOneofCase.GoalieAngle; }
        }
        /// <summary>Clears the value of the "GoalieAngle" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearGoalieAngle() {
          if (HasGoalieAngle) {
            ClearValue();
          }
        }

        /// <summary>
        /// WasForced reads false both when stored false and when another member is active.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool WasForced {
          get { return HasWasForced ? (bool) value_ : false; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.WasForced;
          }
        }
        /// <summary>Gets whether the "WasForced" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasWasForced {
          get { return valueCase_ == ValueOneofCase.WasForced; }
        }
        /// <summary>Clears the value of the "WasForced" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearWasForced() {
          if (HasWasForced) {
            ClearValue();
          }
        }

        /// <summary>
        /// An unset TurnoverType reads as TurnoverTypeUnknown. HasTurnoverType separates that from
        /// an explicitly stored value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enTurnoverType TurnoverType {
          get { return HasTurnoverType ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enTurnoverType) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enTurnoverType.TurnoverTypeUnknown; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.TurnoverType;
          }
        }
        /// <summary>Gets whether the "TurnoverType" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasTurnoverType {
          get { return valueCase_ == ValueOneofCase.TurnoverType; }
        }
        /// <summary>Clears the value of the "TurnoverType" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearTurnoverType() {
          if (HasTurnoverType) {
            ClearValue();
          }
        }

        /// <summary>
        /// PlayersInvolved returns null unless selected. Assigning null clears the whole slot.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet PlayersInvolved {
          get { return valueCase_ == ValueOneofCase.PlayersInvolved ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerIdSet) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.PlayersInvolved;
          }
        }

        /// <summary>
        /// PlayerDistances carries a PlayerDataSet. It follows the message rule: it has no Has or
        /// Clear helper, and null means absent or clears the slot.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet PlayerDistances {
          get { return valueCase_ == ValueOneofCase.PlayerDistances ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerDataSet) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.PlayerDistances;
          }
        }

        /// <summary>
        /// An unset ZoneEntryType reads as ZoneEntryTypeUnknown, so check HasZoneEntryType when the
        /// difference matters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enZoneEntryType ZoneEntryType {
          get { return HasZoneEntryType ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enZoneEntryType) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enZoneEntryType.ZoneEntryTypeUnknown; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.ZoneEntryType;
          }
        }
        /// <summary>Gets whether the "ZoneEntryType" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasZoneEntryType {
          get { return valueCase_ == ValueOneofCase.ZoneEntryType; }
        }
        /// <summary>Clears the value of the "ZoneEntryType" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearZoneEntryType() {
          if (HasZoneEntryType) {
            ClearValue();
          }
        }

        /// <summary>
        /// PlayerPositioning, PlayerOpenness and PlayerSeparation are separate message cases.
        /// Setting any one makes the other two read null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerPositioning PlayerPositioning {
          get { return valueCase_ == ValueOneofCase.PlayerPositioning ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerPositioning) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.PlayerPositioning;
          }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerOpenness PlayerOpenness {
          get { return valueCase_ == ValueOneofCase.PlayerOpenness ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerOpenness) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.PlayerOpenness;
          }
        }

        /// <summary>
        /// Assigning null here, as with the other message members, sets the case to None and drops
        /// whatever was stored.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerSeparation PlayerSeparation {
          get { return valueCase_ == ValueOneofCase.PlayerSeparation ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.PlayerSeparation) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.PlayerSeparation;
          }
        }

        /// <summary>
        /// BallZone and Zone share the enPlayingSurfaceZone type and the ZoneAll fallback but have
        /// different cases. With Zone selected, BallZone reads ZoneAll and HasBallZone is false.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enPlayingSurfaceZone BallZone {
          get { return HasBallZone ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enPlayingSurfaceZone) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enPlayingSurfaceZone.ZoneAll; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.BallZone;
          }
        }
        /// <summary>Gets whether the "BallZone" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasBallZone {
          get { return valueCase_ == ValueOneofCase.BallZone; }
        }
        /// <summary>Clears the value of the "BallZone" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearBallZone() {
          if (HasBallZone) {
            ClearValue();
          }
        }

        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enPlayingSurfaceZone Zone {
          // Zone reads ZoneAll when absent. A stored ZoneAll is told apart only by HasZone.
          get { return HasZone ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enPlayingSurfaceZone) value_ : global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.enPlayingSurfaceZone.ZoneAll; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.Zone;
          }
        }
        /// <summary>Gets whether the "Zone" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasZone {
          get { return valueCase_ == ValueOneofCase.Zone; }
        }
        /// <summary>Clears the value of the "Zone" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearZone() {
          if (HasZone) {
            ClearValue();
          }
        }

        /// <summary>
        /// IsContested reads false unless it is the selected member holding true.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool IsContested {
          get { return HasIsContested ? (bool) value_ : false; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.IsContested;
          }
        }
        /// <summary>Gets whether the "IsContested" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasIsContested {
          get { return valueCase_ == ValueOneofCase.IsContested; }
        }
        /// <summary>Clears the value of the "IsContested" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearIsContested() {
          if (HasIsContested) {
            ClearValue();
          }
        }

        /// <summary>
        /// OnGoalFrameLocation and OffGoalFrameLocation are distinct Vector3 cases, so at most one
        /// of them is present at any time.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 OnGoalFrameLocation {
          get { return valueCase_ == ValueOneofCase.OnGoalFrameLocation ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.OnGoalFrameLocation;
          }
        }

        /// <summary>
        /// This getter returns null whenever OnGoalFrameLocation or any other member is the active
        /// case.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 OffGoalFrameLocation {
          get { return valueCase_ == ValueOneofCase.OffGoalFrameLocation ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.OffGoalFrameLocation;
          }
        }

        /// <summary>
        /// Deceleration is its own case apart from Acceleration. Storing it makes Acceleration read
        /// null.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 Deceleration {
          get { return valueCase_ == ValueOneofCase.Deceleration ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.Deceleration;
          }
        }

        /// <summary>
        /// ShotBlockLocation follows the same Vector3 rule: its getter returns null when absent,
        /// and a null assignment clears the slot.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3 ShotBlockLocation {
          get { return valueCase_ == ValueOneofCase.ShotBlockLocation ? (global::CALLEMEX.OASIS.Protocols.Level2Tracking.Optics2D.Vector3) value_ : null; }
          set {
            value_ = value;
            valueCase_ = value == null ? ValueOneofCase.None : ValueOneofCase.ShotBlockLocation;
          }
        }

        /// <summary>
        /// WasNeutral reads false when absent. HasWasNeutral tells an explicit false from no value.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool WasNeutral {
          get { return HasWasNeutral ? (bool) value_ : false; }
          set {
            value_ = value;
            valueCase_ = ValueOneofCase.WasNeutral;
          }
        }
        /// <summary>Gets whether the "WasNeutral" field is set</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool HasWasNeutral {
          get { return valueCase_ == ValueOneofCase.WasNeutral; }
        }
        /// <summary>Clears the value of the "WasNeutral" field</summary>
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null), global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void ClearWasNeutral() {
          // Guarded like every other Clear helper, so calling ClearWasNeutral while a different
          // member is active changes nothing.
          if (HasWasNeutral) {
            ClearValue();
          }
        }

  }
}

#endregion Designer generated code
