/*
 * Two license tiers; the signer writes the member name into the signed payload.
 */
namespace Licensing.License
{
    public enum Edition
    {
        RESEARCH = 0,
        FULL = 10
    }
}
