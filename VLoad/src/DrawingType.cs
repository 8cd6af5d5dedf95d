using System;

namespace VLoad
{
    /// <summary>
    /// Sketches DynamicDrawing.GetImage can draw. GetImage draws the system cross-section for
    /// System, which the callers ask as SystemQuerschnitt, so both are the same value.
    /// </summary>
    public enum DrawingType
    {
        System,
        SystemQuerschnitt = System,
        SystemDraufsicht,
        BelastungQuerschnitt,
        BelastungDraufsicht,
        BewehrungQuerschnitt,
        BewehrungDraufsicht
    }
}
