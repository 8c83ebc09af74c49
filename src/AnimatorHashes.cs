/*
 * Hashes animator parameter names once when Start runs and keeps the results in static fields, so
 * other code can use the integer ids instead of strings.
 */
using UnityEngine;

public class AnimatorHashes : MonoBehaviour
{
    /// <summary>
    /// Each field holds 0 until Start has run on some instance of this component.
    /// </summary>
    public static int _glideParameter;
    public static int __forwardMotionParameter;
    public static int _sprintParamerter;
    public static int _rotationalCurve;
    public static int _horizontalInput;
    public static int _verticalInput;
    public static int _shoot;

    /// <summary>
    /// Rewrites every field on each call.
    /// </summary>
    void Start()
    {
        _glideParameter = Animator.StringToHash("Glide");
        __forwardMotionParameter = Animator.StringToHash("ForwardMotion");
        _sprintParamerter = Animator.StringToHash("Sprint");
        _rotationalCurve = Animator.StringToHash("RotationalCurve");
        _verticalInput = Animator.StringToHash("VerticalInput");
        _horizontalInput = Animator.StringToHash("HorizontalInput");
        _shoot = Animator.StringToHash("Shoot");
    }
}
