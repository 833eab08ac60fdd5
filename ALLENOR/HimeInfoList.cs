/*
 * Defines the protobuf-net message classes for one data set, nested as HimeInfoList → HimeInfo →
 * HimeSkillInfo, HimeWordInfo and PrincessEvolutionInfo → PrincessEvolutionMaterialInfo. Each
 * class is a plain property bag with no logic. The tag number in each ProtoMember attribute sets
 * its field's position in the binary form. HimeSkillInfo is the shape behind five HimeInfo
 * members, so changing it affects all five.
 */
using System.Collections.Generic;

namespace ALLENOR
{
	[global::ProtoBuf.ProtoContract()]
	public sealed class HimeSkillInfo
	{
		/// <summary>
		/// protobuf-net calls this parameterless constructor to create the instance before it fills
		/// the properties from the stream.
		/// </summary>
		public HimeSkillInfo() {}

		/// <summary>
		/// The binary form identifies fields by these tag numbers, not by property names, so
		/// renumbering or reusing a tag makes earlier data decode into the wrong property.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false)]
		public int id {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string type {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(3, IsRequired = false)]
		public string name {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(4, IsRequired = false)]
		public string mesg {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(5, IsRequired = false)]
		public int gauge {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(6, IsRequired = false)]
		public int index {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(7, IsRequired = false)]
		public int turn {
			get;
			set;
		}

		/// <summary>
		/// Protobuf float fields are written as fixed 32-bit values, so each of value1 to value3
		/// takes four bytes whenever it is written.
		/// </summary>
		[ProtoBuf.ProtoMember(8, IsRequired = false)]
		public float value1 {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(9, IsRequired = false)]
		public float value2 {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(10, IsRequired = false)]
		public float value3 {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(11, IsRequired = false)]
		public string skillEffectType {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(12, IsRequired = false)]
		public int skillCost {
			get;
			set;
		}
	}

	[global::ProtoBuf.ProtoContract()]
	public sealed class HimeWordInfo
	{
		public HimeWordInfo() {}

		[ProtoBuf.ProtoMember(1, IsRequired = false)]
		public string type {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public string mesg {
			get;
			set;
		}
	}

	[global::ProtoBuf.ProtoContract()]
	public sealed class PrincessEvolutionMaterialInfo
	{
		public PrincessEvolutionMaterialInfo() {}

		[ProtoBuf.ProtoMember(1, IsRequired = false)]
		public int himeId {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public int num {
			get;
			set;
		}
	}

	/// <summary>
	/// Holds one entry of HimeInfo.evolution: an id, a gameMoney amount and a list of material
	/// entries, each pairing a himeId with a num.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public sealed class PrincessEvolutionInfo
	{
		public PrincessEvolutionInfo() {}

		[ProtoBuf.ProtoMember(1, IsRequired = false)]
		public int id {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public int gameMoney {
			get;
			set;
		}

		/// <summary>
		/// A list with no entries is not written, and reading one back leaves the property null
		/// rather than empty. Code that walks any List property here must check for null first.
		/// </summary>
		[ProtoBuf.ProtoMember(3, IsRequired = false)]
		public List<PrincessEvolutionMaterialInfo> material {
			get;
			set;
		}
	}

	[global::ProtoBuf.ProtoContract()]
	public sealed class HimeInfo
	{
		public HimeInfo() {}

		/// <summary>
		/// With IsRequired false, zero values are left out when writing and read back as the
		/// default, so a stored 0 and an absent field look the same.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false)]
		public int id {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(2, IsRequired = false)]
		public int groupId {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(3, IsRequired = false)]
		public string attributeType {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(4, IsRequired = false)]
		public string rare {
			get;
			set;
		}

		/// <summary>
		/// A nested message that was never set is not written and reads back as null, so skill and
		/// leaderSkill may be missing.
		/// </summary>
		[ProtoBuf.ProtoMember(5, IsRequired = false)]
		public HimeSkillInfo skill {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(6, IsRequired = false)]
		public HimeSkillInfo leaderSkill {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(7, IsRequired = false)]
		public int str {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(8, IsRequired = false)]
		public int hp {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(9, IsRequired = false)]
		public int levelMax {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(10, IsRequired = false)]
		public int maxLvExp {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(11, IsRequired = false)]
		public int partyCost {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(12, IsRequired = false)]
		public List<HimeWordInfo> word {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(13, IsRequired = false)]
		public int evolutionCt {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(14, IsRequired = false)]
		public List<PrincessEvolutionInfo> evolution {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(15, IsRequired = false)]
		public int x {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(16, IsRequired = false)]
		public int y {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(17, IsRequired = false)]
		public int scale {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(18, IsRequired = false)]
		public string evolutionType {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(19, IsRequired = false)]
		public int lovePower {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(20, IsRequired = false)]
		public int specialUpMaxLovePower {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(21, IsRequired = false)]
		public List<HimeSkillInfo> abilities {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(22, IsRequired = false)]
		public List<HimeSkillInfo> blackListSkillList {
			get;
			set;
		}

		[ProtoBuf.ProtoMember(23, IsRequired = false)]
		public List<HimeSkillInfo> whiteListSkillList {
			get;
			set;
		}
	}

	/// <summary>
	/// The top-level message: its only member is tag 1, so the whole collection of HimeInfo records
	/// is written and read through that one list.
	/// </summary>
	[global::ProtoBuf.ProtoContract()]
	public sealed class HimeInfoList
	{
		public HimeInfoList() {}

		/// <summary>
		/// Protobuf writes a repeated field element by element in list order, and reading it back
		/// keeps that order.
		/// </summary>
		[ProtoBuf.ProtoMember(1, IsRequired = false)]
		public List<HimeInfo> himeInfo {
			get;
			set;
		}
	}
}
