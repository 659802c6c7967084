/*
 * Three-level send requirement, from No at 0 through Yes at 2.
 */
namespace Ixretec.RemoteUpdate
{
    public enum UpdateRequest3SuccessfulSendRequiredValue
    {
        No = 0,
        AtLeastOneAttempt = 1,
        Yes = 2
    }
}
