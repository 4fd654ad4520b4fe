/*
 * Each value is a single distinct bit: 1, 4 and 8.
 */
namespace MELMENEX.pp.PDBEnums {
	public enum Ranges {
		SYSTEMTIMER = 0x1,
		USERTIMER = 0x4,
		FREETIMER = 0x8
	}
}
