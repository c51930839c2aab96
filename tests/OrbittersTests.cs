/*
 * Tests Orbitters after Program.Play(0), which runs only Awake and Start. CreateGb must return the
 * requested number of capsules within the radius on X and Z, and one Update must make the X
 * velocity change fall with the square of the distance.
 */
using UnityEngine;
using Xunit;

public class OrbittersTests
{
    [Fact]
    public void CreateGbScattersCountCapsulesWithinRadius()
    {
        GameObject[] capsules = Program.Play(0).CreateGb(3, 20);
        Assert.Equal(3, capsules.Length);
        Assert.All(capsules, go => Assert.True(float.Abs(go.transform.position.X) <= 20 && float.Abs(go.transform.position.Z) <= 20));
    }

    [Fact]
    public void UpdatePullsWithInverseSquareOfDistance()
    {
        Orbitters orbitters = Program.Play(0);
        Transform near = orbitters.gb[0].transform, far = orbitters.gb[1].transform;
        near.position = Vector3.UnitX * 5;
        far.position = Vector3.UnitX * 10;
        near.localScale = far.localScale = Vector3.One;
        orbitters.SendMessage("Update");
        float nearPull = near.GetComponent<Rigidbody>().velocity.X, farPull = far.GetComponent<Rigidbody>().velocity.X;
        Assert.True(nearPull < 0);
        // A distance of 5 against 10 gives (10/5)² = 4 times the pull, compared to three decimal
        // places.
        Assert.Equal(4 * farPull, nearPull, 3);
    }
}
