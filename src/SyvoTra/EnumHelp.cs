/*
 * Declares four option enums: camera plane axes, perspective zoom mode, snap angle and auto-scroll
 * damping mode.
 */
using UnityEngine;


namespace SyvoTra{
    public enum CameraPlaneAxes {XY_2D_SIDESCROLL, XZ_TOP_DOWN};
    public enum PerspectiveZoomMode {FIELD_OF_VIEW, TRANSLATION};
    public enum SnapAngle {Straight_0_Degrees, Diagonal_45_Degrees};
    public enum AutoScrollDampMode {DEFAULT, SLOW_FADE_OUT, CUSTOM};

}
