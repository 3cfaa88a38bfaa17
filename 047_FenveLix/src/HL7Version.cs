/*
 * Enumerates HL7 versions; v0 is first, so it is the default value.
 */
namespace FenveLix {
	public enum HL7Version {
		v0, v21, v22, v23, v231, v24, v25, v251, v26, v27, v28, v281
	}
}
