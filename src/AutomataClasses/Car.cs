/*
 * Simulates one car on a 2D field: it keeps a position, a heading angle and a scalar speed, draws
 * itself as a rotated square, and probes wall distances along rays through
 * CarField.getWallDistance. getInputData reduces the probes to two flags for a controller, and the
 * controller's chosen Action is passed to Step. Step first moves the car with the velocity left by
 * the previous call, stopping short of a wall. It then applies the action and rebuilds velocity
 * from speed and heading.
 */
namespace BrireRel.AutomataClasses
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Microsoft.DirectX;

    /// <summary>
    /// Each Step takes one action: left and right change the heading, accelerate and brake change
    /// the speed.
    /// </summary>
    public enum Action { left, right, accelerate, brake };

    public class Car
    {
        private  Vector2 position;
        private Vector2 velocity;
        /// <summary>
        /// Heading in radians; with screen Y growing downward, a larger angle points the car
        /// further clockwise.
        /// </summary>
        private float ang;
        /// <summary>
        /// Kept between 0 and mspd by Step; velocity is rebuilt from it and the heading at the end
        /// of every Step.
        /// </summary>
        private float speed;
        //Отладочные характеристики
        private float mspd;// максимальная скорость
        /// <summary>
        /// Degrees turned per left or right action.
        /// </summary>
        private float man;// манёвренность
        private float acc;// ускорение при разгоне
        private float brk;// тормозуха
        /// <summary>
        /// Front distance, in pixels, below which getInputData raises frontclose.
        /// </summary>
        private float safe;// дистанция безопасного движения

        private void Line(PaintEventArgs e, Vector2 p1, Vector2 p2)
        {
            e.Graphics.DrawLine(Pens.Blue, (int)p1.X, (int)p1.Y, (int)p2.X, (int)p2.Y);
        }
        public Car(Vector2 pos)
        {
            mspd = 10f;
            man = 10f;
            acc = 2f;
            brk = 3f;
            safe = 50f;
            position = pos;
            velocity = new Vector2(0, 0);
            ang = 1;
        }
        public void Paint(PaintEventArgs e)
        {
            Vector2
                newv1 = new Vector2(10, 0),
                newv2 = new Vector2(10, 0);
            // Rotating (10,0) by ang and by ang plus 90° gives the forward and sideways
            // half-extents of a 20-pixel square centred on position.
            newv1.TransformCoordinate(Matrix.RotationZ(ang));
            newv2.TransformCoordinate(Matrix.RotationZ((float)(ang + Math.PI * 0.5f)));
            Vector2
                p1 = (newv1 + newv2) + position,
                p2 = (newv1 - newv2) + position,
                p3 = (-newv1 - newv2) + position,
                p4 = (-newv1 + newv2) + position;
            Line(e, position, newv1 * 2f + position);
            Line(e, position, newv2 * 2f + position);
            Line(e, position, -newv2 * 2f + position);
            Line(e, p1, p2);
            Line(e, p2, p3);
            Line(e, p3, p4);
            Line(e, p4, p1);
        }
        public int getRightWallDist(CarField field)
        {
            Vector2
                V = new Vector2(1, 0);
            // Probe ray 45° clockwise of the heading; getLeftWallDist uses 45° the other way.
            V.TransformCoordinate(Matrix.RotationZ((float)(ang + Math.PI * 0.25f)));
                return field.getWallDistance(position, V);
        }
        public int getLeftWallDist(CarField field)
        {
            Vector2
                V = new Vector2(1, 0);
            V.TransformCoordinate(Matrix.RotationZ((float)(ang - Math.PI * 0.25f)));
            return field.getWallDistance(position, V);
        }
        public int getFrontDist(CarField field)
        {
            Vector2
                V = new Vector2(1, 0);
            V.TransformCoordinate(Matrix.RotationZ(ang));
            return field.getWallDistance(position, V);
        }
        public InputData getInputData(CarField field)
        {
            InputData inputData = new InputData();
            // A tie counts as the left wall being closer.
            inputData.leftcloser = (getLeftWallDist(field) <= getRightWallDist(field));
            inputData.frontclose = getFrontDist(field) < safe;
            return inputData;
        }
        public void set_mspd(float _mspd)
        {
            mspd = _mspd;
        }
        public void set_acc(float _acc)
        {
            acc = _acc;
        }
        public void set_brk(float _brk)
        {
            brk = _brk;
        }
        public void set_man(float _man)
        {
            man = _man;
        }
        public void set_safe(float _safe)
        {
            safe = _safe;
        }
        public void Step(Action action,CarField field)
        {
            // The move uses the velocity built by the previous call, so the action given now only
            // takes effect on the next move.
            if(velocity.LengthSq()>0)
            {
                int dist = field.getWallDistance(position, velocity);
                // This local truncates the velocity length and hides the speed field only inside
                // this block, e.g. a length of 7.6 compares as 7.
                int speed = (int)velocity.Length();
                if (dist < speed)
                {
                    Vector2 newVelocity = velocity;
                    newVelocity.Normalize();
                    // Stops 4 pixels short of the wall, e.g. dist 10 moves 6 pixels; when dist is
                    // under 4 the factor is negative and the car moves back along its heading.
                    newVelocity *= dist - 4;
                    position += newVelocity;
                }
                else position += velocity;
            }
            else position += velocity;

            if (action == Action.right)
            {
                // With man = 10 this adds 10·π/180 ≈ 0.1745 rad.
                ang += (float)(Math.PI / 180f * man);
            }
            if (action == Action.left)
            {
                ang -= (float)(Math.PI / 180f * man);
            }
            if(action==Action.accelerate)
            {
                // With the defaults acc = 2 and mspd = 10, five accelerate actions from rest reach
                // the cap.
                speed += acc;
                if (speed > mspd)
                    speed = mspd;
            }
            if(action==Action.brake)
            {
                speed -= brk;
                if (speed < 0)
                    speed = 0;
            }
            velocity.X = (float)(speed * Math.Cos(ang));
            velocity.Y = (float)(speed * Math.Sin(ang));
        }
    }
}
