// Stand-in for the UnityCar physics package (Drivetrain, MobileCarController, CarDynamics, Axles, Wheel,
// SoundController): a small replacement that moves a car along +z from its engine figures, gearing,
// throttle and mass. Not UnityCar's code; written from the scripts' calls.
using System;
using UnityEngine;

public class Drivetrain : MonoBehaviour
{
    public enum Transmissions { RWD, FWD, AWD }
    public Transmissions transmission = Transmissions.RWD;
    public int gear = 1; // 0 reverse, 1 neutral, 2 first
    public float[] gearRatios = { -3.2f, 0f, 3.4f, 2.2f, 1.6f, 1.25f, 1.0f, 0.85f, 0.72f };
    public float finalDriveRatio = 3.9f;
    public float maxPower = 140, maxPowerRPM = 6000, maxTorque = 170, maxTorqueRPM = 4500, maxRPM = 7000;
    public float engageRPM, disengageRPM, engineInertia = 0.3f;
    public float rpm = 900, differentialSpeed;
    public float throttle;
    public bool brake;
    const float idle = 900, wheelRadius = 0.32f;
    float speed; // m/s along +z

    // Engine torque (Nm) at an rpm: the torque curve, capped by the power curve, none past the rev limit.
    float Torque(float at)
    {
        if (at >= maxRPM) return 0;
        float curve = maxTorque * (0.7f + 0.3f * Math.Min(1f, at / Math.Max(maxTorqueRPM, 1f)));
        return Math.Min(curve, 7121f * maxPower / Math.Max(at, 1f));
    }

    void Update()
    {
        float dt = Time.deltaTime, ratio = gearRatios[gear] * finalDriveRatio;
        float mass = Math.Max(GetComponent<Rigidbody>().mass, 1f), force = 0;
        if (ratio == 0)
            rpm += ((throttle > 0 ? maxRPM : idle) - rpm) * Math.Min(1f, dt * 2f / Math.Max(engineInertia, 0.05f));
        else
        {
            // the clutch slips at the launch rpm until the wheels catch up
            float launch = throttle > 0 ? Math.Min(maxTorqueRPM, maxRPM * 0.6f) : idle;
            rpm = Math.Max(launch, Math.Abs(speed / (2 * (float)Math.PI * wheelRadius) * 60 * ratio));
            force = Torque(rpm) * throttle * ratio * 0.85f / wheelRadius;
            force = Math.Max(-1.1f * mass * 9.81f, Math.Min(force, 1.1f * mass * 9.81f));
        }
        float resist = 0.4f * speed * speed + 0.015f * mass * 9.81f + (brake ? 9f * mass : 0);
        speed = Math.Max(0, speed + (force - resist) / mass * dt);
        transform.position = transform.position + new Vector3(0, 0, speed * dt);
        differentialSpeed = speed * 3.6f / 1.23f;
    }
}

// Gives the throttle: the player's car (AI false) from Global.Accel/brake, an AI car from
// Global.Accel2/brake2; an AI car shifts up by itself at its rev limit.
public class MobileCarController : MonoBehaviour
{
    public bool AI = true;

    void Update()
    {
        var dt = GetComponent<Drivetrain>();
        dt.throttle = (AI ? Global.Accel2 : Global.Accel) ? 1 : 0;
        dt.brake = AI ? Global.brake2 : Global.brake;
        if (AI && dt.gear >= 2 && dt.gear < dt.gearRatios.Length - 1 && dt.rpm >= dt.maxRPM * 0.97f) dt.gear++;
    }
}

public class CarDynamics : MonoBehaviour
{
    public enum Tires { sport_rear, supersport_rear, competition_rear, competition_front }
}

public struct Axle
{
    public CarDynamics.Tires tires;
}

public class Axles : MonoBehaviour
{
    public Axle frontAxle, rearAxle;
}

public class Wheel : MonoBehaviour
{
    public float width;
}

public class SoundController : MonoBehaviour
{
    public string Enginepath;
}
