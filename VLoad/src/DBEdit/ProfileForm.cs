using System;
using System.Collections.Generic;
using System.Drawing;

namespace DBEdit
{
    /// <summary>
    /// Plan outline of one profile in mm. The drawing repeats it: the neighbour is the outline
    /// mirrored in y and shifted by (xOffset, yOffset), the next pair follows at 2 * xOffset.
    /// </summary>
    public class ProfileForm
    {
        public List<PointF> pointList = new List<PointF>();
        public float xOffset = 0f;
        public float yOffset = 0f;
    }
}
