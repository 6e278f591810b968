/*
 * Checks Car and CarField on the default track: wall distances from the start point, the two input
 * flags, the cap on speed, and stopping short of a wall.
 */
namespace BrireRel.Tests
{
    using Microsoft.DirectX;
    using BrireRel.AutomataClasses;
    using Xunit;

    public class CarTests
    {
        private readonly CarField field = new CarField();

        [Fact]
        public void WallDistanceCountsStepsOnTheShippedTrack()
        {
            // От старта до центрального блока (x = 170) и до левой стены (x < 10)
            Assert.Equal(80, field.getWallDistance(Framework.start, new Vector2(5, 0)));
            // One direction vector has length 5 and the other length 1.
            Assert.Equal(81, field.getWallDistance(Framework.start, new Vector2(-1, 0)));
            // A point at x = 5 already lies inside the left wall, so the distance is 0.
            Assert.Equal(0, field.getWallDistance(new Vector2(5, 5), new Vector2(1, 0)));
        }

        [Fact]
        public void InputDataComparesTheSidesAndTheSafeDistance()
        {
            Car car = new Car(Framework.start);
            InputData input = car.getInputData(field);
            Assert.True(input.leftcloser);
            Assert.False(input.frontclose);
            // Raising the safety distance above the current front distance turns the frontclose
            // flag on.
            car.set_safe(car.getFrontDist(field) + 1);
            Assert.True(car.getInputData(field).frontclose);
        }

        [Fact]
        public void SpeedIsCappedAtTheMaximum()
        {
            Car car = new Car(Framework.start);
            // Twelve accelerations bring the car up to the default maximum speed. One more step
            // should then move it about 10 units nearer the obstacle, with a tolerance of one unit
            // either way.
            for (int i = 0; i < 12; i++)
                car.Step(Action.accelerate, field);
            int before = car.getFrontDist(field);
            car.Step(Action.accelerate, field);
            Assert.InRange(before - car.getFrontDist(field), 9, 11);
        }

        [Fact]
        public void CarDrivenAtAWallStopsShortOfIt()
        {
            Car car = new Car(Framework.start);
            // Sixty accelerating steps toward the central block: the front distance must stay
            // positive on every step and end below 10.
            for (int i = 0; i < 60; i++)
            {
                car.Step(Action.accelerate, field);
                Assert.True(car.getFrontDist(field) > 0);
            }
            Assert.True(car.getFrontDist(field) < 10);
        }
    }
}
