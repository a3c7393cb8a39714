/*
 * Cloud back-end environments that can be selected through an account service's ChangeEnvironment.
 */
namespace LorraVex.Cloud
{
    public enum CloudEnvironment
    {
        Development, DevelopmentRC, Prodcution, QA, StandBy, Stagging, Manual
    }
}
