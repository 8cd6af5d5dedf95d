using System;
using System.Drawing;
using Newtonsoft.Json;

namespace DBEdit
{
    /// <summary>
    /// One profile of the database. Stored values are the public fields; the properties without
    /// underscore read them.
    /// Units: A cm²/m, W cm³/m, B, h, t_F, t_W mm, F_Rdm kN/m, M_RdK and M_RdS kNm/m,
    /// k_LF cm²/(MN/m), k_QF (cm²/m)/(MN/m), k_QM (cm²/m)/(kNm/m); minBueg/maxBueg stirrup counts
    /// per width B.
    /// </summary>
    public class DbEntry
    {
        public int profileType = 0;
        public string profileName = "";
        public double _A, _B, _h, _W, _t_F, _t_W;
        public double _F_Rdm, _M_RdK, _M_RdS, _k_LF, _k_QF, _k_QM;
        public int minBueg, maxBueg;
        public Bitmap image = null;
        public ProfileForm _profileForm = new ProfileForm();

        [JsonIgnore] public double A { get { return _A; } }
        [JsonIgnore] public double B { get { return _B; } }
        [JsonIgnore] public double h { get { return _h; } }
        [JsonIgnore] public double W { get { return _W; } }
        [JsonIgnore] public double t_F { get { return _t_F; } }
        [JsonIgnore] public double t_W { get { return _t_W; } }
        [JsonIgnore] public double F_Rdm { get { return _F_Rdm; } }
        [JsonIgnore] public double M_RdK { get { return _M_RdK; } }
        [JsonIgnore] public double M_RdS { get { return _M_RdS; } }
        [JsonIgnore] public double k_LF { get { return _k_LF; } }
        [JsonIgnore] public double k_QF { get { return _k_QF; } }
        [JsonIgnore] public double k_QM { get { return _k_QM; } }
        [JsonIgnore] public Image Image { get { return image; } }
    }
}
