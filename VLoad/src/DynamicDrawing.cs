/*
 * Draws engineering sketches of a beam section and a profile into an Image, for six DrawingType
 * values, from the shared state in Global: the project, the cdb entry list and the lookup lists
 * d_list, s_list, s_list2 and n_list. GetImage is the entry point and DynamicImage does the work.
 * DynamicImage resolves the profile entry chosen by project.profileForm, then resets the single
 * Drawing2D instance held in d. It fills d.DrawList with shapes in model coordinates, calls Draw
 * and returns d.Screenshot. Three views (System, BelastungQuerschnitt, BewehrungQuerschnitt) are
 * built on a rectangle scaled by 2.5, and the other three (SystemDraufsicht, BelastungDraufsicht,
 * BewehrungDraufsicht) on the profile's point outline repeated along a strip scaled by 10. Both
 * methods catch every exception and return null instead of an image.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Drawing2D;

namespace VLoad
{
    /// <summary>
    /// Holds one Drawing2D canvas in d. Every DynamicImage call clears and refills it, so its
    /// settings and contents at any moment are those of the latest call.
    /// </summary>
    public class DynamicDrawing
    {
        /// <summary>
        /// The canvas shared by all calls. DynamicImage resets its options and clears DrawList
        /// before adding shapes, then calls Draw and reads Screenshot.
        /// </summary>
        Drawing2D.Drawing2D d = new Drawing2D.Drawing2D();

        /// <summary>
        /// Returns the image for imageType at width by height pixels. It returns null when no
        /// project is loaded, when a Bewehrung type is requested while Global.evidenceOk is false,
        /// when imageType is none of the six handled values, or when any step throws.
        /// </summary>
        public Image GetImage(DrawingType imageType, int width, int height)
        {
            // Every exception in the lookup and dispatch below is caught, and the method then
            // falls through to the null result at its end.
            try
            {
                // A missing project ends here, before Global.project.profileType is read below.
                if (Global.project == null)
                    return null;

                // Names of all database entries whose profileType equals the project's, in the
                // order of Global.cdb.entryList. project.profileForm is an index into this
                // filtered list, not into the full entry list. Example: entries of types A, B, A
                // give a list holding the two A names, and profileForm 1 picks the second A name.
                List<string> projectNameList = new List<string>();

                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                    if (entry.profileType == Global.project.profileType)
                        projectNameList.Add(entry.profileName);

                // The value -1 skips this lookup. Any other value indexes projectNameList, and an
                // index at or beyond its count throws, which the catch below turns into a null
                // result.
                if (Global.project.profileForm != -1)
                    foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                        if (entry.profileName == projectNameList[Global.project.profileForm])
                            break;

                // Systemskizze
                if (imageType == DrawingType.System)
                    return DynamicImage(imageType, width, height);

                // SystemDraufsicht goes to DynamicImage unconditionally, like System,
                // BelastungQuerschnitt and BelastungDraufsicht.
                if (imageType == DrawingType.SystemDraufsicht)
                    return DynamicImage(DrawingType.SystemDraufsicht, width, height);

                // Belastungsskizzen
                if (imageType == DrawingType.BelastungQuerschnitt)
                    return DynamicImage(imageType, width, height);

                // BelastungDraufsicht also needs no evidenceOk check.
                if (imageType == DrawingType.BelastungDraufsicht)
                    return DynamicImage(imageType, width, height);

                // Both Bewehrung images are produced only once Global.evidenceOk is true.
                // Otherwise null is returned at once and the canvas d is not touched.
                if (imageType == DrawingType.BewehrungQuerschnitt)
                    if (Global.evidenceOk)
                        return DynamicImage(imageType, width, height);
                    else
                        return null;

                // Same evidenceOk gate for the BewehrungDraufsicht image.
                if (imageType == DrawingType.BewehrungDraufsicht)
                    if (Global.evidenceOk)
                        return DynamicImage(imageType, width, height);
                    else
                        return null;
            }
            catch (Exception)
            { }

            // Reached for a DrawingType value that none of the branches handles, or after an
            // exception was caught.
            return null;
        }

        /// <summary>
        /// Builds one image. It finds the profile entry, resets d, adds the shapes for imageType to
        /// d.DrawList, calls Draw and returns d.Screenshot. Any exception yields null instead of an
        /// image, for instance a profileForm of -1 used as a list index or an index outside
        /// Global.d_list or Global.n_list.
        /// </summary>
        private Image DynamicImage(DrawingType imageType, int width, int height)
        {
            try
            {
                // DynamicImage rebuilds the same filtered name list as GetImage, so profileForm is
                // read against the same order.
                List<string> projectNameList = new List<string>();

                // The filter keeps the order of Global.cdb.entryList, and profileForm counts
                // positions in that filtered order.
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                    if (entry.profileType == Global.project.profileType)
                        projectNameList.Add(entry.profileName);

                // Filled with the first entry in the full list whose profileName equals the
                // selected name. If two profile types share a name, this can be an entry of a
                // different type.
                DBEdit.DbEntry profileEntry = null;

                // A profileForm of -1 reaches this index and throws, so the method returns null
                // for it.
                foreach (DBEdit.DbEntry entry in Global.cdb.entryList)
                    if (entry.profileName == projectNameList[Global.project.profileForm])
                    {
                        profileEntry = entry;
                        // break keeps the first match; later entries with the same name are
                        // ignored.
                        break;
                    }

                // d lives as long as this object, so every option it uses is assigned again here
                // before any shape is added.
                d.BackColor = Color.White;

                // Init gets the caller's width and height; the three polygon views also create
                // their Bitmap at this size.
                d.Init(width, height);

                // fs is the font size of ordinary labels. fs2 is the smaller size of the
                // eccentricity dimensions in BelastungQuerschnitt.
                float fs = 10;
                float fs2 = 7;
                // Multiplier from project units to drawing units for the three rectangle views: b,
                // h, Le and the cover are multiplied by it, and profile heights are first divided
                // by 10. Example: b = 30 gives a beam 75 units wide. The three polygon views
                // multiply by 10 instead.
                double scale = 2.5;

                // These view options are the same for every image type; only CenterX is set
                // separately in each branch below.
                d.AutoScale = true;
                d.MoveNegative = true;
                d.ShowGrid = false;
                d.ShowAxis = false;
                d.AxisScale = false;
                d.Center = true;

                // Removes the shapes of the previous call, because d keeps its DrawList between
                // calls.
                d.DrawList.Clear();

                // lineWidth is used for the profile lines and reinforcement lines, lineWidth2 for
                // dimension lines and label circles, and lineWidth3 for the beam outline and the
                // centre line.
                float lineWidth = 1.5f;
                float lineWidth2 = 1.5f;
                float lineWidth3 = 2.5f;
                // DimColor marks derived dimensions, variable loads and the centre line, which
                // sets them apart from the black outlines.
                Color DimColor = Color.FromArgb(255, 94, 2);

                if (imageType == DrawingType.System)
                {
                    // Beam size in drawing units. Le*scale is the y level of the profile's
                    // horizontal line. Example: b = 30, h = 40, Le = 10 give beamWidth 75,
                    // beamWidthMeasurement 25 and beamHeight 100.
                    double beamWidth = Global.project.b * scale;
                    double beamWidthMeasurement = Global.project.Le * scale;
                    double beamHeight = Global.project.h * scale;

                    // profileEntry.h is divided by 10 to reach the unit of b, as the label (b -
                    // h/10)/2 below shows, and then scaled. Centring example: b = 30 and profile h
                    // = 200 give shearWidth 50 and shearWidthMeasurement (75 - 50)/2 = 12.5, so
                    // the profile lines run at x = 12.5 and x = 62.5.
                    double shearWidth = profileEntry.h / 10 * scale;
                    double shearWidthMeasurement = (beamWidth - shearWidth) / 2;

                    // Sets d.CenterX to the beam's middle, the same x as the dash-dot centre line
                    // l6.
                    d.CenterX = (float)(beamWidth / 2);

                    // Beam outline from (0,0) to (beamWidth, beamHeight), filled light gray. Every
                    // other coordinate in this branch is measured from this corner.
                    SolidRectangle r1 = new SolidRectangle(0.0, 0.0, beamWidth, beamHeight,
                        Color.Black, lineWidth3);
                    r1.FillColor = Color.LightGray;
                    d.DrawList.Add(r1);

                    // Overall width dimension 10 units beyond the y = beamHeight edge, labelled
                    // with b without decimals.
                    DimensioningLineText lt_balken_breite = new DimensioningLineText(0.0, beamHeight + 10.0, beamWidth, beamHeight + 10.0);
                    lt_balken_breite.Width = lineWidth2;
                    lt_balken_breite.Text = Global.project.b.ToString("f0");
                    lt_balken_breite.HorType = HorTextType.Center;
                    lt_balken_breite.FontSize = fs;
                    d.DrawList.Add(lt_balken_breite);

                    // Overall height dimension 10 units past the x = beamWidth edge, labelled with
                    // h without decimals.
                    DimensioningLineText lt_balken_hoehe = new DimensioningLineText(beamWidth + 10.0, 0.0, beamWidth + 10.0, beamHeight);
                    lt_balken_hoehe.Width = lineWidth2;
                    lt_balken_hoehe.Text = Global.project.h.ToString("f0");
                    lt_balken_hoehe.FontSize = fs;
                    lt_balken_hoehe.VertType = VertTextType.Top;
                    d.DrawList.Add(lt_balken_hoehe);

                    // Horizontal profile line at y = Le*scale. It spans exactly the profile width,
                    // between the edge lines l2 and l3 drawn below.
                    Line l1 = new Line(shearWidthMeasurement, beamWidthMeasurement, beamWidth - shearWidthMeasurement, beamWidthMeasurement, Color.Black, lineWidth);
                    d.DrawList.Add(l1);

                    // Profile width dimension 10 units past that line, labelled with the profile
                    // height divided by 10 to one decimal, e.g. 20.0 for h = 200.
                    DimensioningLineText lt_balken_lueck_breite = new DimensioningLineText(shearWidthMeasurement, beamWidthMeasurement + 10.0, beamWidth - shearWidthMeasurement, beamWidthMeasurement + 10.0);
                    lt_balken_lueck_breite.Width = lineWidth2;
                    lt_balken_lueck_breite.Text = (profileEntry.h / 10.0).ToString("f1");
                    lt_balken_lueck_breite.HorType = HorTextType.Center;
                    lt_balken_lueck_breite.FontSize = fs;
                    d.DrawList.Add(lt_balken_lueck_breite);

                    // The left side is split at the profile line. The span from 0 to Le*scale is
                    // labelled Le, and the span from Le*scale to beamHeight is labelled h - Le in
                    // DimColor, so the two parts add up to h. Example: h = 40, Le = 10 gives
                    // labels 10 and 30.
                    DimensioningLineText lt_balken_lueck_hoehe = new DimensioningLineText(-10.0, 0.0, -10.0, beamWidthMeasurement);
                    lt_balken_lueck_hoehe.Width = lineWidth2;
                    lt_balken_lueck_hoehe.Text = Global.project.Le.ToString("f0");
                    lt_balken_lueck_hoehe.FontSize = fs;
                    lt_balken_lueck_hoehe.VertType = VertTextType.Bottom;
                    d.DrawList.Add(lt_balken_lueck_hoehe);

                    // Second part of the split. Its text comes from project values, and it agrees
                    // with the drawn span because beamHeight is h*scale.
                    DimensioningLineText lt_balken_lueck_hoehe2 = new DimensioningLineText(-10.0, beamWidthMeasurement, -10.0, beamHeight);
                    lt_balken_lueck_hoehe2.Width = lineWidth2;
                    lt_balken_lueck_hoehe2.Text = (Global.project.h - Global.project.Le).ToString("f0");
                    lt_balken_lueck_hoehe2.FontSize = fs;
                    lt_balken_lueck_hoehe2.FontColor = DimColor;
                    lt_balken_lueck_hoehe2.VertType = VertTextType.Bottom;
                    d.DrawList.Add(lt_balken_lueck_hoehe2);

                    // Both profile edge lines run from the profile line at Le*scale to y =
                    // -20*scale = -50. They pass the beam's y = 0 edge by 50 units, so the profile
                    // reaches outside the beam rectangle there.
                    Line l2 = new Line(shearWidthMeasurement, beamWidthMeasurement,
                        shearWidthMeasurement, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l2);

                    Line l3 = new Line(beamWidth - shearWidthMeasurement, beamWidthMeasurement,
                        beamWidth - shearWidthMeasurement, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l3);

                    // Edge distances on both sides at y = -10, each labelled (b - h/10)/2. With b
                    // = 30 and h = 200 that is 5.0 on each side; the two values are equal because
                    // the profile is centred.
                    DimensioningLineText lt_balken_distanz = new DimensioningLineText(0.0, -10.0, shearWidthMeasurement, -10.0);
                    lt_balken_distanz.Width = lineWidth2;
                    lt_balken_distanz.Text = ((Global.project.b - profileEntry.h / 10.0) / 2.0).ToString("f1");
                    lt_balken_distanz.HorType = HorTextType.Left;
                    lt_balken_distanz.FontSize = fs;
                    lt_balken_distanz.FontColor = DimColor;
                    d.DrawList.Add(lt_balken_distanz);

                    DimensioningLineText lt_balken_distanz2 = new DimensioningLineText(beamWidth - shearWidthMeasurement, -10.0, beamWidth, -10.0);
                    lt_balken_distanz2.Width = lineWidth2;
                    lt_balken_distanz2.Text = ((Global.project.b - profileEntry.h / 10.0) / 2.0).ToString("f1");
                    lt_balken_distanz2.HorType = HorTextType.Left;
                    lt_balken_distanz2.FontSize = fs;
                    lt_balken_distanz2.FontColor = DimColor;
                    d.DrawList.Add(lt_balken_distanz2);

                    Line l4 = new Line(shearWidthMeasurement + scale * 2, beamWidthMeasurement,
                        shearWidthMeasurement + scale * 2, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l4);

                    Line l5 = new Line(beamWidth - shearWidthMeasurement - scale * 2, beamWidthMeasurement,
                        beamWidth - shearWidthMeasurement - scale * 2, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l5);

                    // Centre line at beamWidth/2. The constructor sets black, and the colour is
                    // then replaced by DimColor with a dash-dot-dot pattern; the width lineWidth3
                    // stays.
                    Line l6 = new Line(beamWidth / 2, beamWidthMeasurement,
                        beamWidth / 2, -20 * scale, Color.Black, lineWidth3);
                    l6.Color = DimColor;
                    l6.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    d.DrawList.Add(l6);
                }
                else if (imageType == DrawingType.BelastungQuerschnitt)
                {
                    // BelastungQuerschnitt repeats the System geometry without its dimensions and
                    // adds load arrows. One arrow goes inside the beam, vertical loads are stacked
                    // beyond y = beamHeight, and when project.fixing is set, horizontal loads are
                    // stacked at negative x with eccentricity dimensions.
                    double beamWidth = Global.project.b * scale;
                    double beamWidthMeasurement = Global.project.Le * scale;
                    double beamHeight = Global.project.h * scale;

                    double shearWidth = profileEntry.h / 10 * scale;
                    double shearWidthMeasurement = (beamWidth - shearWidth) / 2;

                    d.CenterX = (float)(beamWidth / 2);

                    SolidRectangle r1 = new SolidRectangle(0.0, 0.0, beamWidth, beamHeight,
                        Color.Black, lineWidth3);
                    r1.FillColor = Color.LightGray;
                    d.DrawList.Add(r1);

                    // Same profile lines as in System: horizontal line, edge lines, inner lines
                    // and centre line.
                    Line l1 = new Line(shearWidthMeasurement, beamWidthMeasurement, beamWidth - shearWidthMeasurement, beamWidthMeasurement, Color.Black, lineWidth);
                    d.DrawList.Add(l1);


                    Line l2 = new Line(shearWidthMeasurement, beamWidthMeasurement,
                        shearWidthMeasurement, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l2);

                    Line l3 = new Line(beamWidth - shearWidthMeasurement, beamWidthMeasurement,
                        beamWidth - shearWidthMeasurement, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l3);

                    Line l4 = new Line(shearWidthMeasurement + scale * 2, beamWidthMeasurement,
                        shearWidthMeasurement + scale * 2, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l4);

                    Line l5 = new Line(beamWidth - shearWidthMeasurement - scale * 2, beamWidthMeasurement,
                        beamWidth - shearWidthMeasurement - scale * 2, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l5);

                    Line l6 = new Line(beamWidth / 2, beamWidthMeasurement,
                        beamWidth / 2, -20 * scale, Color.Black, lineWidth3);
                    l6.Color = DimColor;
                    l6.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    d.DrawList.Add(l6);



                    // arrowHeightA is the length of the inner arrow and of each vertical load
                    // arrow, 12*scale = 30 units.
                    double arrowHeightA = scale * 12;
                    // Half of the gap left between the profile line and the beam edge once the
                    // arrow length is taken off, so the inner arrow is centred in that gap.
                    // Example: beamHeight 100, Le*scale 25: (100 - 25 - 30)/2 = 22.5, so the arrow
                    // runs from y = 77.5 to y = 47.5, a length of 30.
                    double arrowHeight = beamHeight - beamWidthMeasurement - arrowHeightA;

                    arrowHeight = arrowHeight / 2.0;

                    Arrow arrow = new Arrow(beamWidth / 2, beamHeight - arrowHeight, beamWidth / 2, beamWidthMeasurement + arrowHeight);
                    // Label value b/100 * h/100 * 25, shown to one decimal after a leading space.
                    // Example: b = 30, h = 40 give 0.3 * 0.4 * 25 = 3.0.
                    double fullLoad = Global.project.b / 100.0 * Global.project.h / 100.0 * 25.0;
                    arrow.Text = " " + fullLoad.ToString("f1");
                    arrow.FontSize = 10;
                    // Head length 3*scale = 7.5 units. The fixing branch subtracts the same
                    // 3*scale when it places the dimension lines.
                    arrow.ArrowLength = (float)(3 * scale);
                    arrow.VertType = VertTextType.Top;
                    arrow.Width = 2.5f;
                    d.DrawList.Add(arrow);



                    // arrowStartY is the 2.5-unit gap between stacked arrows. arrowStartX, despite
                    // its name, is the y position of the next arrow's tip, starting 2.5 units past
                    // the beam edge.
                    double arrowStartY = scale * 1;
                    double arrowStartX = beamHeight + arrowStartY;

                    // Without fixing, every vertical load sits on the centre line and no
                    // horizontal loads are drawn. With fixing, each vertical load is shifted by
                    // its eccentricity e, and the horizontal lists are drawn as well.
                    if (!Global.project.fixing)
                    {
                        // AlwaysLoad entries come first, each labelled with desc and g. Tips step
                        // outward by arrowHeightA + arrowStartY = 32.5 units per load. Example:
                        // beamHeight 100 puts the first arrow from 132.5 to 102.5 and the second
                        // from 165 to 135.
                        foreach (AlwaysLoad load in Global.project.alwaysVert)
                        {
                            Arrow arrowA = new Arrow(beamWidth / 2, arrowStartX + arrowHeightA, beamWidth / 2, arrowStartX);
                            arrowA.Text = String.Format(" {0} ({1:f1})", load.desc, load.g);
                            arrowA.FontSize = fs;
                            arrowA.ArrowLength = (float)(3 * scale);
                            arrowA.VertType = VertTextType.Top;
                            arrowA.Width = 2.5f;
                            d.DrawList.Add(arrowA);
                            arrowStartX += arrowHeightA + arrowStartY;
                        }

                        // VariableLoad entries continue the same stack after the AlwaysLoad ones,
                        // drawn in DimColor and labelled with q and qNr.
                        foreach (VariableLoad load in Global.project.variableVert)
                        {
                            Arrow arrowA = new Arrow(beamWidth / 2, arrowStartX + arrowHeightA, beamWidth / 2, arrowStartX);
                            arrowA.Text = String.Format(" {0} ({1:f1}/{2:f1})", load.desc, load.q, load.qNr);
                            arrowA.FontSize = fs;
                            arrowA.FontColor = DimColor;
                            arrowA.Color = DimColor;
                            arrowA.ArrowLength = (float)(3 * scale);
                            arrowA.VertType = VertTextType.Top;
                            arrowA.Width = 2.5f;
                            d.DrawList.Add(arrowA);
                            arrowStartX += arrowHeightA + arrowStartY;
                        }
                    }
                    else
                    {
                        // y level of the eccentricity dimension for the current arrow, recomputed
                        // for each load before arrowStartX moves on.
                        double fieldDistance = 0;

                        foreach (AlwaysLoad load in Global.project.alwaysVert)
                        {
                            // Midpoint of the arrow shaft: the tail is at arrowStartX + 30 and the
                            // head covers 7.5 units from the tip. That gives arrowStartX + 30 -
                            // (30 - 7.5)/2 = arrowStartX + 18.75.
                            fieldDistance = arrowStartX + arrowHeightA - (arrowHeightA - 3 * scale) / 2;

                            // Arrow shifted in x by e*scale; e = 4 moves it 10 units from the
                            // centre line, and a negative e moves it the other way.
                            Arrow arrowA = new Arrow(beamWidth / 2 + load.e * scale, arrowStartX + arrowHeightA, beamWidth / 2 + load.e * scale, arrowStartX);
                            arrowA.Text = String.Format(" {0} ({1:f1})", load.desc, load.g);
                            arrowA.FontSize = fs;
                            arrowA.ArrowLength = (float)(3 * scale);
                            arrowA.VertType = VertTextType.Top;

                            // A negative e switches the label to the other vertical anchor.
                            if (load.e < 0)
                                arrowA.VertType = VertTextType.Bottom;

                            arrowA.Width = 2.5f;
                            d.DrawList.Add(arrowA);

                            // Zero eccentricity draws no dimension. Otherwise a small dimension
                            // runs from the centre line to the arrow's x at the shaft midpoint,
                            // labelled with e in its default ToString format.
                            if (load.e != 0)
                            {
                                DimensioningLineText distan = new DimensioningLineText(beamWidth / 2, fieldDistance, beamWidth / 2 + load.e * scale, fieldDistance);
                                distan.FontSize = fs2;
                                distan.Text = load.e.ToString();
                                distan.HorType = HorTextType.Center;
                                d.DrawList.Add(distan);
                            }

                            arrowStartX += arrowHeightA + arrowStartY;
                        }

                        // VariableLoad entries get the same placement, continuing the stack in
                        // DimColor.
                        foreach (VariableLoad load in Global.project.variableVert)
                        {
                            fieldDistance = arrowStartX + arrowHeightA - (arrowHeightA - 3 * scale) / 2;

                            Arrow arrowA = new Arrow(beamWidth / 2 + load.e * scale, arrowStartX + arrowHeightA, beamWidth / 2 + load.e * scale, arrowStartX);
                            arrowA.Text = String.Format(" {0} ({1:f1}/{2:f1})", load.desc, load.q, load.qNr);
                            arrowA.FontSize = fs;
                            arrowA.FontColor = DimColor;
                            arrowA.Color = DimColor;
                            arrowA.ArrowLength = (float)(3 * scale);
                            arrowA.VertType = VertTextType.Top;

                            if (load.e < 0)
                                arrowA.VertType = VertTextType.Bottom;

                            arrowA.Width = 2.5f;
                            d.DrawList.Add(arrowA);

                            if (load.e != 0)
                            {
                                DimensioningLineText distan = new DimensioningLineText(beamWidth / 2, fieldDistance, beamWidth / 2 + load.e * scale, fieldDistance);
                                distan.FontSize = fs2;
                                distan.Text = load.e.ToString();
                                distan.HorType = HorTextType.Center;
                                d.DrawList.Add(distan);
                            }

                            arrowStartX += arrowHeightA + arrowStartY;
                        }

                        // Horizontale Lasten

                        arrowStartY = scale * 2.0;
                        // Horizontal loads start their own stack: tips from x = -5, arrows
                        // 15*scale = 37.5 units long, and a 5-unit gap. Each next tip lies 42.5
                        // units further into negative x.
                        arrowStartX = -arrowStartY;
                        arrowHeightA = scale * 15.0;

                        foreach (AlwaysLoad load in Global.project.alwaysHor)
                        {
                            // Midpoint of the horizontal shaft: arrowStartX - 37.5 + (37.5 -
                            // 7.5)/2 = arrowStartX - 22.5. The vertical eccentricity dimension is
                            // drawn at this x.
                            fieldDistance = arrowStartX - arrowHeightA + (arrowHeightA - 3 * scale) / 2;

                            // Arrow at the profile line's level shifted by e*scale in y; e = -2
                            // places it at Le*scale - 5. The arrow points toward x = 0.
                            Arrow arrowA = new Arrow(arrowStartX - arrowHeightA, beamWidthMeasurement + load.e * scale, arrowStartX, beamWidthMeasurement + load.e * scale);
                            arrowA.Text = String.Format(" {0} ({1:f1})", load.desc, load.g);
                            arrowA.FontSize = fs;
                            arrowA.ArrowLength = (float)(3 * scale);
                            // The label is rotated with the arrow and centred, or anchored Left
                            // for a negative e.
                            arrowA.RotateHorText = true;
                            arrowA.HorType = HorTextType.Center;

                            if (load.e < 0)
                                arrowA.HorType = HorTextType.Left;

                            arrowA.Width = 2.5f;
                            d.DrawList.Add(arrowA);

                            // Dimension from the shifted level back to the profile line level; it
                            // is skipped for e = 0.
                            if (load.e != 0)
                            {
                                DimensioningLineText distan = new DimensioningLineText(fieldDistance, beamWidthMeasurement + load.e * scale, fieldDistance, beamWidthMeasurement);
                                distan.FontSize = fs2;
                                distan.Text = load.e.ToString();
                                distan.VertType = VertTextType.Bottom;
                                d.DrawList.Add(distan);
                            }

                            // Steps further into negative x for the next horizontal load.
                            arrowStartX -= arrowHeightA + arrowStartY;
                        }

                        // VariableLoad entries of variableHor continue the same horizontal stack
                        // in DimColor.
                        foreach (VariableLoad load in Global.project.variableHor)
                        {
                            fieldDistance = arrowStartX - arrowHeightA + (arrowHeightA - 3 * scale) / 2;

                            Arrow arrowA = new Arrow(arrowStartX - arrowHeightA, beamWidthMeasurement + load.e * scale, arrowStartX, beamWidthMeasurement + load.e * scale);
                            arrowA.Text = String.Format(" {0} ({1:f1}/{2:f1})", load.desc, load.q, load.qNr);
                            arrowA.FontSize = fs;
                            arrowA.FontColor = DimColor;
                            arrowA.Color = DimColor;
                            arrowA.ArrowLength = (float)(3 * scale);
                            arrowA.RotateHorText = true;
                            arrowA.HorType = HorTextType.Center;

                            if (load.e < 0)
                                arrowA.HorType = HorTextType.Left;

                            arrowA.Width = 2.5f;
                            d.DrawList.Add(arrowA);

                            if (load.e != 0)
                            {
                                DimensioningLineText distan = new DimensioningLineText(fieldDistance, beamWidthMeasurement + load.e * scale, fieldDistance, beamWidthMeasurement);
                                distan.FontSize = fs2;
                                distan.Text = load.e.ToString();
                                distan.VertType = VertTextType.Bottom;
                                d.DrawList.Add(distan);
                            }

                            arrowStartX -= arrowHeightA + arrowStartY;
                        }
                    }
                }
                else if (imageType == DrawingType.SystemDraufsicht)
                {
                    // viewportDistance is how far the beam strip reaches past the profile bounds
                    // on each side. The bounds start at the extreme float values, so the first
                    // Math.Max and Math.Min calls replace them.
                    double viewportDistance = 100;
                    float r_cx = float.MinValue;
                    float r_cy = float.MinValue;
                    float r_ox = float.MaxValue;
                    float r_oy = float.MaxValue;

                    // Placeholder added first. Its corners are set near the end of this branch,
                    // once the bounds and centre are known.
                    var r1 = new SolidRectangle(0, 0, 1, 1, Color.LightGray, 1);
                    d.DrawList.Add(r1);

                    // With a point outline, the bounds come from two copies of it. Without one, a
                    // box 2*B wide and h tall, centred on y = 0, is assumed.
                    if (profileEntry._profileForm.pointList.Count != 0)
                    {
                        // A Graphics on a new bitmap of the requested size receives the matrix m,
                        // while the point arrays below are transformed by calling m directly.
                        Graphics g = Graphics.FromImage(new Bitmap(width, height));
                        System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();
                        Drawing2D.Polygon p = null;
                        Drawing2D.Polygon p2 = null;
                        Drawing2D.Polygon p3 = null;
                        Drawing2D.Polygon p4 = null;

                        g.Transform = m;

                        // ToArray gives copies, so TransformPoints changes only these arrays and
                        // leaves pointList as it was. With the identity m, points1 is the outline
                        // unchanged.
                        PointF[] points1 = profileEntry._profileForm.pointList.ToArray();
                        m.TransformPoints(points1);

                        PointF[] points3 = profileEntry._profileForm.pointList.ToArray();
                        // Translate on the identity gives a shift of 2*xOffset in x, so points3 is
                        // a second copy further along x. Example: xOffset 50 moves (10, 5) to
                        // (110, 5).
                        m.Translate(profileEntry._profileForm.xOffset * 2.0f, 0.0f);
                        m.TransformPoints(points3);

                        // A mirror in x combined with a 180 degree rotation is a flip in y, (x, y)
                        // to (x, -y). Translate is prepended by default, so the shift by (xOffset,
                        // yOffset) comes before the flip, giving (x + xOffset, -(y + yOffset)).
                        // Example: (10, 5) with offsets 50 and 20 becomes (60, -25).
                        m = new System.Drawing.Drawing2D.Matrix(-1, 0, 0, 1, 0, 0);
                        m.Rotate(180);
                        m.Translate(profileEntry._profileForm.xOffset, profileEntry._profileForm.yOffset);

                        PointF[] points2 = profileEntry._profileForm.pointList.ToArray();
                        m.TransformPoints(points2);

                        PointF[] points4 = profileEntry._profileForm.pointList.ToArray();
                        // A further prepended shift of -2*xOffset gives points4 = (x - xOffset,
                        // -(y + yOffset)). Example: (10, 5) becomes (-40, -25).
                        m.Translate(-profileEntry._profileForm.xOffset * 2.0f, 0.0f);
                        m.TransformPoints(points4);

                        // Outline polygons with a 2.5 line width. The unflipped copies are filled
                        // Gray and the flipped ones LightGray, so neighbouring copies alternate.
                        p = new Polygon(points1, 5.0f / 2.0f);
                        p.Fill = true;
                        p.FillColor = Color.Gray;
                        d.DrawList.Add(p);

                        p2 = new Polygon(points2, 5.0f / 2.0f);
                        p2.Fill = true;
                        p2.FillColor = Color.LightGray;
                        d.DrawList.Add(p2);

                        p3 = new Polygon(points3, 5.0f / 2.0f);
                        p3.Fill = true;
                        p3.FillColor = Color.Gray;
                        // The outer copies p3 and p4 carry IgnoreMinMax, and the bounds below are
                        // taken only from p and p2.
                        p3.IgnoreMinMax = true;
                        d.DrawList.Add(p3);

                        p4 = new Polygon(points4, 5.0f / 2.0f);
                        p4.Fill = true;
                        p4.FillColor = Color.LightGray;
                        p4.IgnoreMinMax = true;
                        d.DrawList.Add(p4);

                        // r_ox and r_cx become the smallest and largest x of p and p2, and r_oy
                        // and r_cy the smallest and largest y.
                        r_cx = Math.Max(r_cx, p.MaxX());
                        r_cx = Math.Max(r_cx, p2.MaxX());

                        r_cy = Math.Max(r_cy, p.MaxY());
                        r_cy = Math.Max(r_cy, p2.MaxY());

                        r_ox = Math.Min(r_ox, p.MinX());
                        r_ox = Math.Min(r_ox, p2.MinX());

                        r_oy = Math.Min(r_oy, p.MinY());
                        r_oy = Math.Min(r_oy, p2.MinY());
                    }
                    else
                    {
                        // Fallback box without an outline: x from 0 to 2*B and y from -h/2 to h/2.
                        // Example: B = 100, h = 200 give 0 to 200 and -100 to 100.
                        r_ox = 0f;
                        r_cx = (float)profileEntry.B * 2f;
                        r_oy = (float)-profileEntry.h / 2f;
                        r_cy = (float)profileEntry.h / 2f;
                    }

                    // Midpoints of the bounds. Example: r_ox 0 and r_cx 200 give centerX 100.
                    double centerX = ((r_cx - r_ox) / 2f) + r_ox;
                    double centerY = ((r_cy - r_oy) / 2f) + r_oy;

                    d.CenterX = (float)centerX;

                    // In this view b is multiplied by 10 rather than by scale, putting it in the
                    // units of profileEntry.h. Example: b = 30 gives 300 against a profile h of
                    // 200.
                    double beamWidth = Global.project.b * 10;
                    double beamHeight = profileEntry.h;

                    // White rectangles from 100 to 2000 units beyond each side of the bounds,
                    // reaching 50 units past r_oy and r_cy. They cover the x range where the outer
                    // copies p3 and p4 extend past the beam strip, and they are excluded from the
                    // bounds.
                    var r_top = new SolidRectangle(r_cx + viewportDistance, r_oy - 50, r_cx + viewportDistance * 20, r_cy + 50, Color.White, 1);
                    r_top.FillColor = Color.White;
                    r_top.IgnoreMinMax = true;
                    d.DrawList.Add(r_top);

                    var r_bottom = new SolidRectangle(r_ox - viewportDistance, r_oy - 50, r_ox - viewportDistance * 20, r_cy + 50, Color.White, 1);
                    r_bottom.FillColor = Color.White;
                    r_bottom.IgnoreMinMax = true;
                    d.DrawList.Add(r_bottom);

                    // Beam width dimension 130 units before r_ox, spanning centerY +/- beamWidth/2
                    // and labelled with b.
                    DimensioningLineText distanceLeft = new DimensioningLineText(r_ox - viewportDistance - 30, centerY - beamWidth / 2, r_ox - viewportDistance - 30, centerY + beamWidth / 2);
                    distanceLeft.Text = Global.project.b.ToString("f0");
                    // Font size 50, width 6 and a tenfold bar length, since coordinates in this
                    // view use the factor 10 instead of 2.5.
                    distanceLeft.FontSize = 50;
                    distanceLeft.Width = 6;
                    distanceLeft.BarLength = distanceLeft.BarLength * 10;
                    distanceLeft.VertType = VertTextType.Bottom;
                    d.DrawList.Add(distanceLeft);

                    // Profile height dimension 130 units past r_cx, spanning centerY +/- h/2 and
                    // labelled h/10 to one decimal.
                    DimensioningLineText distanceRight = new DimensioningLineText(r_cx + viewportDistance + 30, centerY - beamHeight / 2, r_cx + viewportDistance + 30, centerY + beamHeight / 2);
                    distanceRight.Text = (profileEntry.h / 10.0).ToString("f1");
                    distanceRight.FontSize = 50;
                    distanceRight.Width = 6;
                    distanceRight.BarLength = distanceRight.BarLength * 10;
                    distanceRight.VertType = VertTextType.Top;
                    d.DrawList.Add(distanceRight);

                    // The two remaining gaps between profile and beam edge, both on the r_cx side
                    // whatever their names, each labelled (b - h/10)/2. Example: b = 30, h = 200:
                    // each gap spans 50 units on either side of the profile, and both labels read
                    // 5.0.
                    DimensioningLineText distanceLeftDown = new DimensioningLineText(r_cx + viewportDistance + 30, centerY + beamHeight / 2, r_cx + viewportDistance + 30, centerY + beamWidth / 2);
                    distanceLeftDown.Text = ((Global.project.b - profileEntry.h / 10.0) / 2.0).ToString("f1");
                    distanceLeftDown.FontSize = 50;
                    distanceLeftDown.FontColor = DimColor;
                    distanceLeftDown.Width = 6;
                    distanceLeftDown.BarLength = distanceLeftDown.BarLength * 10;
                    distanceLeftDown.VertType = VertTextType.Top;
                    d.DrawList.Add(distanceLeftDown);

                    DimensioningLineText distanceRightDown = new DimensioningLineText(r_cx + viewportDistance + 30, centerY - beamHeight / 2, r_cx + viewportDistance + 30, centerY - beamWidth / 2);
                    distanceRightDown.Text = ((Global.project.b - profileEntry.h / 10.0) / 2.0).ToString("f1");
                    distanceRightDown.FontSize = 50;
                    distanceRightDown.FontColor = DimColor;
                    distanceRightDown.Width = 6;
                    distanceRightDown.BarLength = distanceRightDown.BarLength * 10;
                    distanceRightDown.VertType = VertTextType.Top;
                    d.DrawList.Add(distanceRightDown);


                    // The placeholder becomes the beam strip: x from 100 before r_ox to 100 past
                    // r_cx, and y centerY +/- beamWidth/2.
                    r1.X1 = (float)(r_ox - viewportDistance);
                    r1.X2 = (float)(r_cx + viewportDistance);
                    r1.Y1 = (float)(centerY - beamWidth / 2);
                    r1.Y2 = (float)(centerY + beamWidth / 2);
                    r1.FillColor = Color.LightGray;

                    // Beam edges as black lines of width 6 along the strip.
                    Line l2 = new Line(r_ox - viewportDistance, centerY + beamWidth / 2,
                                r_cx + viewportDistance, centerY + beamWidth / 2, Color.Black, 6);
                    d.DrawList.Add(l2);

                    Line l3 = new Line(r_ox - viewportDistance, centerY - beamWidth / 2,
                                r_cx + viewportDistance, centerY - beamWidth / 2, Color.Black, 6);
                    d.DrawList.Add(l3);

                    // Zero-length white lines at r_ox, 50 units beyond each beam edge. Unlike
                    // r_top and r_bottom, they carry no IgnoreMinMax flag.
                    Line l2a = new Line(r_ox, centerY + beamWidth / 2 + 50,
                                r_ox, centerY + beamWidth / 2 + 50, Color.White, 0);
                    d.DrawList.Add(l2a);

                    Line l3a = new Line(r_ox, centerY - beamWidth / 2 - 50,
                                r_ox, centerY - beamWidth / 2 - 50, Color.White, 0);
                    d.DrawList.Add(l3a);
                }
                else if (imageType == DrawingType.BelastungDraufsicht)
                {
                    // BelastungDraufsicht builds the same strip and outline as SystemDraufsicht
                    // without dimensions. It then adds one band of arrows per horizontal load and
                    // one dashed line per vertical load.
                    double viewportDistance = 100;
                    float r_cx = float.MinValue;
                    float r_cy = float.MinValue;
                    float r_ox = float.MaxValue;
                    float r_oy = float.MaxValue;

                    var r1 = new SolidRectangle(0, 0, 1, 1, Color.LightGray, 1);
                    d.DrawList.Add(r1);

                    // Same outline construction as in SystemDraufsicht: points3 is shifted by
                    // 2*xOffset, and points2 and points4 are flipped in y and shifted by +xOffset
                    // and -xOffset.
                    if (profileEntry._profileForm.pointList.Count != 0)
                    {
                        Graphics g = Graphics.FromImage(new Bitmap(width, height));
                        System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();
                        Drawing2D.Polygon p = null;
                        Drawing2D.Polygon p2 = null;
                        Drawing2D.Polygon p3 = null;
                        Drawing2D.Polygon p4 = null;

                        g.Transform = m;

                        PointF[] points1 = profileEntry._profileForm.pointList.ToArray();
                        m.TransformPoints(points1);

                        PointF[] points3 = profileEntry._profileForm.pointList.ToArray();
                        m.Translate(profileEntry._profileForm.xOffset * 2.0f, 0.0f);
                        m.TransformPoints(points3);

                        m = new System.Drawing.Drawing2D.Matrix(-1, 0, 0, 1, 0, 0);
                        m.Rotate(180);
                        m.Translate(profileEntry._profileForm.xOffset, profileEntry._profileForm.yOffset);

                        PointF[] points2 = profileEntry._profileForm.pointList.ToArray();
                        m.TransformPoints(points2);

                        PointF[] points4 = profileEntry._profileForm.pointList.ToArray();
                        m.Translate(-profileEntry._profileForm.xOffset * 2.0f, 0.0f);
                        m.TransformPoints(points4);

                        p = new Polygon(points1, 5.0f / 2.0f);
                        p.Fill = true;
                        p.FillColor = Color.Gray;
                        d.DrawList.Add(p);

                        p2 = new Polygon(points2, 5.0f / 2.0f);
                        p2.Fill = true;
                        p2.FillColor = Color.LightGray;
                        d.DrawList.Add(p2);

                        p3 = new Polygon(points3, 5.0f / 2.0f);
                        p3.Fill = true;
                        p3.FillColor = Color.Gray;
                        p3.IgnoreMinMax = true;
                        d.DrawList.Add(p3);

                        p4 = new Polygon(points4, 5.0f / 2.0f);
                        p4.Fill = true;
                        p4.FillColor = Color.LightGray;
                        p4.IgnoreMinMax = true;
                        d.DrawList.Add(p4);

                        // Only p and p2 define the bounds here as well.
                        r_cx = Math.Max(r_cx, p.MaxX());
                        r_cx = Math.Max(r_cx, p2.MaxX());

                        r_cy = Math.Max(r_cy, p.MaxY());
                        r_cy = Math.Max(r_cy, p2.MaxY());

                        r_ox = Math.Min(r_ox, p.MinX());
                        r_ox = Math.Min(r_ox, p2.MinX());

                        r_oy = Math.Min(r_oy, p.MinY());
                        r_oy = Math.Min(r_oy, p2.MinY());
                    }
                    else
                    {
                        // Same fallback box of 2*B by h when the profile has no point outline.
                        r_ox = 0f;
                        r_cx = (float)profileEntry.B * 2f;
                        r_oy = (float)-profileEntry.h / 2f;
                        r_cy = (float)profileEntry.h / 2f;
                    }

                    double centerX = ((r_cx - r_ox) / 2f) + r_ox;
                    double centerY = ((r_cy - r_oy) / 2f) + r_oy;

                    d.CenterX = (float)centerX;

                    // beamWidth uses the factor 10 here too.
                    double beamWidth = Global.project.b * 10;

                    // White rectangles beyond the 100-unit margin, excluded from the bounds as in
                    // SystemDraufsicht.
                    var r_top = new SolidRectangle(r_cx + viewportDistance, r_oy - 50, r_cx + viewportDistance * 20, r_cy + 50, Color.White, 1);
                    r_top.FillColor = Color.White;
                    r_top.IgnoreMinMax = true;
                    d.DrawList.Add(r_top);

                    var r_bottom = new SolidRectangle(r_ox - viewportDistance, r_oy - 50, r_ox - viewportDistance * 20, r_cy + 50, Color.White, 1);
                    r_bottom.FillColor = Color.White;
                    r_bottom.IgnoreMinMax = true;
                    d.DrawList.Add(r_bottom);

                    // Strip corners, fixed after the bounds are known.
                    r1.X1 = (float)(r_ox - viewportDistance);
                    r1.X2 = (float)(r_cx + viewportDistance);
                    r1.Y1 = (float)(centerY - beamWidth / 2);
                    r1.Y2 = (float)(centerY + beamWidth / 2);
                    r1.FillColor = Color.LightGray;

                    Line l2 = new Line(r_ox - viewportDistance, centerY + beamWidth / 2,
                                r_cx + viewportDistance, centerY + beamWidth / 2, Color.Black, 6);
                    d.DrawList.Add(l2);

                    Line l3 = new Line(r_ox - viewportDistance, centerY - beamWidth / 2,
                                r_cx + viewportDistance, centerY - beamWidth / 2, Color.Black, 6);
                    d.DrawList.Add(l3);

                    Line l2a = new Line(r_ox, centerY + beamWidth / 2 + 50,
                                r_ox, centerY + beamWidth / 2 + 50, Color.White, 0);
                    d.DrawList.Add(l2a);

                    Line l3a = new Line(r_ox, centerY - beamWidth / 2 - 50,
                                r_ox, centerY - beamWidth / 2 - 50, Color.White, 0);
                    d.DrawList.Add(l3a);

                    // Load bands start 30 units past the beam edge at centerY + beamWidth/2. Each
                    // band is 90 units tall, and the next one starts 120 units further on.
                    // Example: centerY 0 and beamWidth 300 give bands from 180 to 270, then 300 to
                    // 390.
                    double vectorYBase = 0;
                    double vectorYSeparation = 30;
                    double vectorLength = 90;

                    vectorYBase = centerY + beamWidth / 2 + vectorYSeparation;

                    // Each AlwaysLoad in alwaysHor adds one black band: two lines across the
                    // profile bounds and three arrows at r_ox, centerX and r_cx. The arrows point
                    // from the far line to the one nearer the beam, and no value of the load is
                    // shown.
                    foreach (AlwaysLoad load in Global.project.alwaysHor)
                    {
                        Line l2l = new Line(r_ox, vectorYBase, r_cx, vectorYBase, Color.Black, 6);
                        d.DrawList.Add(l2l);

                        Line l3l = new Line(r_ox, vectorYBase + vectorLength, r_cx, vectorYBase + vectorLength, Color.Black, 6);
                        d.DrawList.Add(l3l);

                        Arrow anfangL = new Arrow(r_ox, vectorYBase + vectorLength, r_ox, vectorYBase);
                        anfangL.ArrowLength = 30;
                        anfangL.Width = 8;
                        d.DrawList.Add(anfangL);

                        Arrow endeL = new Arrow(r_cx, vectorYBase + vectorLength, r_cx, vectorYBase);
                        endeL.ArrowLength = 30;
                        endeL.Width = 8;
                        d.DrawList.Add(endeL);

                        Arrow endeM = new Arrow(centerX, vectorYBase + vectorLength, centerX, vectorYBase);
                        endeM.ArrowLength = 30;
                        endeM.Width = 8;
                        d.DrawList.Add(endeM);

                        // Moves to the next band, 90 units for the band plus a 30-unit separation.
                        vectorYBase += vectorLength + vectorYSeparation;
                    }


                    // VariableLoad entries add their bands in DimColor after the AlwaysLoad ones,
                    // continuing from the same vectorYBase.
                    foreach (VariableLoad load in Global.project.variableHor)
                    {
                        Line l2l = new Line(r_ox, vectorYBase, r_cx, vectorYBase, DimColor, 6);
                        d.DrawList.Add(l2l);

                        Line l3l = new Line(r_ox, vectorYBase + vectorLength, r_cx, vectorYBase + vectorLength, DimColor, 6);
                        d.DrawList.Add(l3l);

                        Arrow anfangL = new Arrow(r_ox, vectorYBase + vectorLength, r_ox, vectorYBase);
                        anfangL.Color = DimColor;
                        anfangL.ArrowLength = 30;
                        anfangL.Width = 8;
                        d.DrawList.Add(anfangL);

                        Arrow endeL = new Arrow(r_cx, vectorYBase + vectorLength, r_cx, vectorYBase);
                        endeL.Color = DimColor;
                        endeL.ArrowLength = 30;
                        endeL.Width = 8;
                        d.DrawList.Add(endeL);

                        Arrow endeM = new Arrow(centerX, vectorYBase + vectorLength, centerX, vectorYBase);
                        endeM.Color = DimColor;
                        endeM.ArrowLength = 30;
                        endeM.Width = 8;
                        d.DrawList.Add(endeM);

                        vectorYBase += vectorLength + vectorYSeparation;
                    }

                    // Gerade Linie

                    vectorYBase = centerY;

                    // Reference line at centerY, dash-dot-dot in black. The vertical-load lines
                    // below are placed relative to it.
                    Line l4l = new Line(r_ox, vectorYBase, r_cx, vectorYBase, Color.Black, 6);
                    l4l.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    d.DrawList.Add(l4l);


                    // Each vertical AlwaysLoad adds a dash-dot-dot line at centerY + e*10, using
                    // the same factor 10 as beamWidth. e = 0 puts it on the reference line, and e
                    // = 5 puts it 50 units away.
                    foreach (AlwaysLoad load in Global.project.alwaysVert)
                    {
                        vectorYBase = centerY + (load.e * 10);

                        Line l2l = new Line(r_ox, vectorYBase, r_cx, vectorYBase, Color.Black, 6);
                        l2l.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                        d.DrawList.Add(l2l);
                    }

                    // VariableLoad entries follow the same rule but use DashDot in DimColor, so
                    // they stay apart from the AlwaysLoad lines.
                    foreach (VariableLoad load in Global.project.variableVert)
                    {
                        vectorYBase = centerY + (load.e * 10);

                        Line l2l = new Line(r_ox, vectorYBase, r_cx, vectorYBase, Color.Black, 6);
                        l2l.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                        l2l.Color = DimColor;
                        d.DrawList.Add(l2l);
                    }

                }
                else if (imageType == DrawingType.BewehrungQuerschnitt)
                {
                    // BewehrungQuerschnitt draws the same beam and profile lines as System, then a
                    // reinforcement layout labelled 1 to 5. project.fixing chooses between an open
                    // outline with inner legs and a closed rectangle, and the two paths place and
                    // count the circles differently.
                    double beamWidth = Global.project.b * scale;
                    double beamWidthMeasurement = Global.project.Le * scale;
                    double beamHeight = Global.project.h * scale;

                    double shearWidth = profileEntry.h / 10 * scale;
                    double shearWidthMeasurement = (beamWidth - shearWidth) / 2;
                    // Cover cnom divided by 10 and scaled; it is the inset of the red outline from
                    // the y = beamHeight edge. Example: cnom 30 gives 7.5 units.
                    double shearWidthArrangement = Global.project.cnom / 10 * scale;

                    d.CenterX = (float)(beamWidth / 2);

                    SolidRectangle r1 = new SolidRectangle(0.0, 0.0, beamWidth, beamHeight,
                        Color.Black, lineWidth3);
                    r1.FillColor = Color.LightGray;
                    d.DrawList.Add(r1);


                    Line l1 = new Line(shearWidthMeasurement, beamWidthMeasurement, beamWidth - shearWidthMeasurement, beamWidthMeasurement, Color.Black, lineWidth);
                    d.DrawList.Add(l1);

                    Line l2 = new Line(shearWidthMeasurement, beamWidthMeasurement,
                        shearWidthMeasurement, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l2);

                    Line l3 = new Line(beamWidth - shearWidthMeasurement, beamWidthMeasurement,
                        beamWidth - shearWidthMeasurement, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l3);

                    Line l4 = new Line(shearWidthMeasurement + scale * 2, beamWidthMeasurement,
                        shearWidthMeasurement + scale * 2, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l4);

                    Line l5 = new Line(beamWidth - shearWidthMeasurement - scale * 2, beamWidthMeasurement,
                        beamWidth - shearWidthMeasurement - scale * 2, -20 * scale, Color.Black, lineWidth);
                    d.DrawList.Add(l5);

                    Line l6 = new Line(beamWidth / 2, beamWidthMeasurement,
                        beamWidth / 2, -20 * scale, Color.Black, lineWidth3);
                    l6.Color = DimColor;
                    l6.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot;
                    d.DrawList.Add(l6);

                    // clDummy is the same black as clBlack. It is used for the circles labelled 4
                    // and 5, and clBlack for the circles labelled 3.
                    Color clRed = Color.Red;
                    Color clBlue = Color.Blue;
                    Color clBlack = Color.Black;
                    Color clDummy = Color.Black;

                    if (Global.project.fixing)
                    {
                        // Diameters looked up in Global.d_list, divided by 10 and scaled; bst_x is
                        // the diameter at pos1d. pos1_stablaenge starts at 0 and is set to the
                        // pos2d diameter further down.
                        double bst_x = Global.d_list[Global.project.pos1d] / 10.0 * scale;
                        double pos1_stablaenge = 0;
                        double pos3_stablaenge = Global.d_list[Global.project.pos3d] / 10.0 * scale;
                        double pos4_stablaenge = Global.d_list[Global.project.pos4d] / 10.0 * scale;
                        double pos5_stablaenge = Global.d_list[Global.project.pos5d] / 10.0 * scale;
                        // Unscaled values for the leg lengths. sideDistance is the gap from the
                        // profile to the beam edge, (b - h/10)/2.
                        double beamWidthCm = Global.project.b;
                        double profileHeightCm = profileEntry.h / 10.0;
                        double sideDistance = (beamWidthCm - profileHeightCm) / 2.0;
                        double cover = Global.project.cnom / 10.0;

                        double pos2durchmesser = 0;

                        // With noPos2 set, the pos2 diameter counts as 0 in the widths below,
                        // while the blue pos2 lines of this branch are still drawn.
                        if (!Global.project.noPos2)
                            pos2durchmesser = Global.d_list[Global.project.pos2d];

                        // Width of the red outline: b minus two covers, two pos2 diameters and one
                        // pos1 diameter, truncated to a whole number and then scaled. Example: b =
                        // 40, cnom 30, pos2 10, pos1 8: 40 - 6 - 2 - 0.8 = 31.2, truncated to 31,
                        // scaled to 77.5.
                        double bst_strecke = Math.Truncate(Global.project.b - 2 * Global.project.cnom / 10.0 - 2 * pos2durchmesser / 10.0 - Global.d_list[Global.project.pos1d] / 10.0);
                        bst_strecke *= scale;

                        // Height of the outline: h minus two covers and one pos1 diameter,
                        // truncated. bst_breite2 is 6 less and sets the height of the inner legs.
                        // Example: h = 40 gives 33.2, truncated to 33, and 27, scaled to 82.5 and
                        // 67.5.
                        double bst_breite = Math.Truncate(Global.project.h - 2.0 * Global.project.cnom / 10.0 - Global.d_list[Global.project.pos1d] / 10.0);
                        double bst_breite2 = bst_breite - 6.0;
                        bst_breite *= scale;
                        bst_breite2 *= scale;

                        /* Eigenlängen */
                        double astl_schenkel = Math.Truncate(sideDistance - cover - Global.d_list[Global.project.pos1d] / 10.0 - cover);
                        // Left bottom leg: sideDistance minus two covers and a pos1 diameter,
                        // truncated toward zero and then scaled. Example: sideDistance 10, cover
                        // 3, pos1 0.8 give 3.2, truncated to 3, scaled to 7.5.
                        astl_schenkel *= scale;

                        // Right bottom leg, which also reaches across the profile height h/10 less
                        // the profile's _t_F/10. Example: sideDistance 10, h/10 20, cover 3, pos1
                        // 0.8, _t_F 15 give 21.7, truncated to 21, scaled to 52.5.
                        double astl_schenkel_etab_f = Math.Truncate(sideDistance + profileHeightCm - cover - Global.d_list[Global.project.pos1d] / 10.0 - profileEntry._t_F / 10.0 - cover);
                        astl_schenkel_etab_f *= scale;


                        // Red outline top line at y0 = beamHeight - cover - bst_x/2, from xL =
                        // (beamWidth - bst_strecke)/2 to beamWidth - xL, so it is centred on the
                        // beam. Both sides then run bst_breite away from y0.
                        Line l7 = new Line((beamWidth - bst_strecke) / 2, beamHeight - shearWidthArrangement - bst_x / 2,
                            beamWidth - (beamWidth - bst_strecke) / 2, beamHeight - shearWidthArrangement - bst_x / 2, clRed, lineWidth);
                        d.DrawList.Add(l7);

                        Line l8 = new Line((beamWidth - bst_strecke) / 2, beamHeight - shearWidthArrangement - bst_x / 2,
                           (beamWidth - bst_strecke) / 2, beamHeight - shearWidthArrangement - bst_x / 2 - bst_breite, clRed, lineWidth);
                        d.DrawList.Add(l8);

                        Line l9 = new Line(beamWidth - (beamWidth - bst_strecke) / 2, beamHeight - shearWidthArrangement - bst_x / 2,
                           beamWidth - (beamWidth - bst_strecke) / 2, beamHeight - shearWidthArrangement - bst_x / 2 - bst_breite, clRed, lineWidth);
                        d.DrawList.Add(l9);

                        // Bottom legs run inward from the sides, by astl_schenkel on the left and
                        // astl_schenkel_etab_f on the right. Inner verticals rise from their ends
                        // by bst_breite2 back toward y0, so the outline stays open between them.
                        Line l10 = new Line((beamWidth - bst_strecke) / 2, beamHeight - shearWidthArrangement - bst_x / 2 - bst_breite,
                           (beamWidth - bst_strecke) / 2 + astl_schenkel, beamHeight - shearWidthArrangement - bst_x / 2 - bst_breite, clRed, lineWidth);
                        d.DrawList.Add(l10);

                        Line l11 = new Line(beamWidth - (beamWidth - bst_strecke) / 2 - astl_schenkel_etab_f, beamHeight - shearWidthArrangement - bst_x / 2 - bst_breite,
                           beamWidth - (beamWidth - bst_strecke) / 2, beamHeight - shearWidthArrangement - bst_x / 2 - bst_breite, clRed, lineWidth);
                        d.DrawList.Add(l11);

                        Line l12 = new Line((beamWidth - bst_strecke) / 2 + astl_schenkel, beamHeight - shearWidthArrangement - bst_x / 2 - bst_breite,
                           (beamWidth - bst_strecke) / 2 + astl_schenkel, beamHeight - shearWidthArrangement - bst_x / 2 - bst_breite + bst_breite2, clRed, lineWidth);
                        d.DrawList.Add(l12);

                        Line l13 = new Line(beamWidth - (beamWidth - bst_strecke) / 2 - astl_schenkel_etab_f, beamHeight - shearWidthArrangement - bst_x / 2 - bst_breite,
                           beamWidth - (beamWidth - bst_strecke) / 2 - astl_schenkel_etab_f, beamHeight - shearWidthArrangement - bst_x / 2 - bst_breite + bst_breite2, clRed, lineWidth);
                        d.DrawList.Add(l13);


                        // dimHo is first computed with pos1_stablaenge still 0; it is replaced
                        // below once the pos2 diameter is known.
                        double dimHo = beamWidthMeasurement + scale * 2 + pos1_stablaenge / 2;

                        double dimLength = 0;

                        bool zweiLagig = false;
                        DimensioningDesc dimPos2 = null;

                        // POSITION2
                        pos1_stablaenge = Global.d_list[Global.project.pos2d] / 10.0 * scale;
                        // Level of the pos2 line: the profile line plus one pos4 diameter plus
                        // half a pos2 diameter. dimLength is the outline width plus one pos2 and
                        // one pos1 diameter, so the blue line reaches past the red sides on both
                        // ends.
                        dimHo = beamWidthMeasurement + pos4_stablaenge + pos1_stablaenge / 2;

                        dimLength =
                            bst_strecke + pos1_stablaenge + bst_x;

                        // pos2n 0 draws one blue line with a horizontal leader to beamWidth +
                        // 15*scale. Any other value draws a second line one pos2 plus one pos3
                        // diameter further on, with a vertical leader pointing at both lines.
                        if (Global.project.pos2n == 0)
                        {
                            // Einlagig
                            dimPos2 = new DimensioningDesc(beamWidth - (beamWidth - bst_strecke) / 2 - scale * 5, dimHo, beamWidth + scale * 15, dimHo);

                            Line l19 = new Line((beamWidth - dimLength) / 2, dimHo, beamWidth - (beamWidth - dimLength) / 2, dimHo, clBlue, lineWidth);
                            d.DrawList.Add(l19);

                            dimPos2.PointList.Add(new PointF((float)(beamWidth - (beamWidth - bst_strecke) / 2 - scale * 4), (float)dimHo));

                            dimPos2.LineLength = (float)(scale * 1.0);
                        }
                        else
                        {
                            // Zweilagig
                            zweiLagig = true;
                            dimPos2 = new DimensioningDesc(beamWidth + scale * 15, dimHo + pos1_stablaenge + pos3_stablaenge, beamWidth + scale * 15, dimHo - 20 * scale);

                            Line l19 = new Line((beamWidth - dimLength) / 2, dimHo, beamWidth - (beamWidth - dimLength) / 2, dimHo, clBlue, lineWidth);
                            d.DrawList.Add(l19);

                            dimPos2.PointList.Add(new PointF((float)(beamWidth + scale * 13), (float)dimHo));

                            Line l192 = new Line((beamWidth - dimLength) / 2, dimHo + pos1_stablaenge + pos3_stablaenge, beamWidth - (beamWidth - dimLength) / 2, dimHo + pos1_stablaenge + pos3_stablaenge, clBlue, lineWidth);
                            d.DrawList.Add(l192);

                            dimPos2.PointList.Add(new PointF((float)(beamWidth + scale * 13), (float)(dimHo + pos1_stablaenge + pos3_stablaenge)));


                        }

                        // Label 2 shows the pos2 diameter and the spacing from Global.s_list2 at
                        // pos1s. The fixing path reads s_list2 where the other path reads s_list.
                        dimPos2.Text = "2";
                        dimPos2.FontSize = 8;
                        dimPos2.CircleWidth = lineWidth2;
                        dimPos2.Dist = (float)(scale * 3.0);
                        dimPos2.Text2 = string.Format("Ø {0} / a= {1}", Global.d_list[Global.project.pos2d], Global.s_list2[Global.project.pos1s]);
                        d.DrawList.Add(dimPos2);

                        // With two layers, the localized dimensioning_2lagig text is appended to
                        // the label's detail line.
                        if (zweiLagig)
                            dimPos2.Text2 += " " + VLoad.Properties.Common.dimensioning_2lagig;

                        // POSITION3

                        double bst_anzahl_pos3 = profileEntry.h / 10.0 / (Global.n_list[Global.project.pos3n] - 1);

                        // Spacing of the pos3 circles is the profile height /10 split into n - 1
                        // gaps, rounded to a whole number only when above 5, then scaled. Example:
                        // h = 200, n = 4 gives 6.67, rounded to 7, scaled to 17.5 units; n = 5
                        // gives exactly 5, which is kept.
                        if (bst_anzahl_pos3 > 5)
                            bst_anzahl_pos3 = Math.Round(bst_anzahl_pos3, 0);

                        bst_anzahl_pos3 = bst_anzahl_pos3 * scale;

                        // Inset that centres the n circles within the profile width: (shearWidth -
                        // (n - 1) * spacing)/2. Example: shearWidth 50, n = 3 and spacing 25 give
                        // inset 0, so the circles sit on the profile edges; n = 4 with spacing
                        // 17.5 gives -1.25.
                        double posDist = (shearWidth - (Global.n_list[Global.project.pos3n] - 1) * bst_anzahl_pos3) / 2.0;

                        DimensioningDesc dimPos3 = null;

                        // The pos3 leader sits 4*scale past the outer pos2 line: past the second
                        // layer's line when there are two layers, past the single line otherwise.
                        if (zweiLagig)
                        {
                            dimPos3 = new DimensioningDesc(shearWidthMeasurement + posDist, dimHo + pos1_stablaenge + pos3_stablaenge + 4 * scale, shearWidthMeasurement + shearWidth - posDist, dimHo + pos1_stablaenge + pos3_stablaenge + 4 * scale);
                        }
                        else
                        {
                            dimPos3 = new DimensioningDesc(shearWidthMeasurement + posDist, dimHo + 4 * scale, shearWidthMeasurement + shearWidth - posDist, dimHo + 4 * scale);
                        }

                        dimPos3.Text = "3";
                        dimPos3.FontSize = 8;
                        dimPos3.CircleWidth = lineWidth2;
                        dimPos3.Text2 = string.Format("{0} Ø {1}", Global.n_list[Global.project.pos3n], Global.d_list[Global.project.pos3d]);

                        // n circles of pos3 diameter, all at dimHo plus half a pos2 and half a
                        // pos3 diameter. In this path only the level of the leader points depends
                        // on pos2n.
                        for (int i = 0; i < Global.n_list[Global.project.pos3n]; i++)
                        {
                            if (Global.project.pos2n == 0)
                            {
                                SolidCircle sc1 = new SolidCircle(shearWidthMeasurement + posDist + i * bst_anzahl_pos3,
                                    dimHo + pos1_stablaenge / 2 + pos3_stablaenge / 2, pos3_stablaenge / 2, clBlack, 0);
                                sc1.FillColor = clBlack;
                                d.DrawList.Add(sc1);

                                dimPos3.PointList.Add(new PointF((float)(shearWidthMeasurement + posDist + i * bst_anzahl_pos3),
                                    (float)(dimHo + 2 * scale)));
                            }
                            else
                            {
                                SolidCircle sc1 = new SolidCircle(shearWidthMeasurement + posDist + i * bst_anzahl_pos3,
                                    dimHo + pos1_stablaenge / 2 + pos3_stablaenge / 2, pos3_stablaenge / 2, clBlack, 0);
                                sc1.FillColor = clBlack;
                                d.DrawList.Add(sc1);

                                dimPos3.PointList.Add(new PointF((float)(shearWidthMeasurement + posDist + i * bst_anzahl_pos3),
                                    (float)(dimHo + pos1_stablaenge + pos3_stablaenge + 2 * scale)));
                            }
                        }

                        d.DrawList.Add(dimPos3);

                        // POSITION4

                        double posACircleX = beamHeight - shearWidthArrangement - bst_x - pos4_stablaenge / 2;
                        // Despite their names, posACircleX and posACircleY are y levels. The first
                        // lies just inside the outline's top line, the second one pos4 radius and
                        // one pos2 radius short of the pos2 line. posBCircleX and posBCircleBX are
                        // x positions just inside the left and right sides.
                        double posACircleY = dimHo - pos4_stablaenge / 2 - pos1_stablaenge / 2;

                        double posBCircleX = (beamWidth - bst_strecke) / 2 + bst_x / 2 + pos4_stablaenge / 2;
                        double posBCircleBX = beamWidth - (beamWidth - bst_strecke) / 2 - bst_x / 2 - pos4_stablaenge / 2;

                        // Four corner circles of pos4 diameter, at those two levels and two x
                        // positions.
                        SolidCircle sraD = new SolidCircle(posBCircleX, posACircleX, pos4_stablaenge / 2, clDummy, 0);
                        sraD.FillColor = clDummy;
                        d.DrawList.Add(sraD);

                        SolidCircle sraLB = new SolidCircle(posBCircleBX, posACircleX, pos4_stablaenge / 2, clDummy, 0);
                        sraLB.FillColor = clDummy;
                        d.DrawList.Add(sraLB);

                        SolidCircle sraD2 = new SolidCircle(posBCircleX, posACircleY, pos4_stablaenge / 2, clDummy, 0);
                        sraD2.FillColor = clDummy;
                        d.DrawList.Add(sraD2);

                        SolidCircle sraLB2 = new SolidCircle(posBCircleBX, posACircleY, pos4_stablaenge / 2, clDummy, 0);
                        sraLB2.FillColor = clDummy;
                        d.DrawList.Add(sraLB2);

                        // Leader 4 beyond the y = beamHeight edge at beamHeight + 4*scale,
                        // pointing at both top corner circles.
                        DimensioningDesc dimPos4 = new DimensioningDesc(posBCircleX, beamHeight + scale * 4, posBCircleBX, beamHeight + scale * 4);
                        dimPos4.Text = "4";
                        dimPos4.FontSize = 8;
                        dimPos4.CircleWidth = lineWidth2;

                        dimPos4.PointList.Add(new PointF((float)posBCircleX, (float)(beamHeight + 2 * scale)));
                        dimPos4.PointList.Add(new PointF((float)posBCircleBX, (float)(beamHeight + 2 * scale)));

                        // Chooses the number of gaps in the top row. It starts with 3 and steps
                        // the count until each gap lies between 5*scale and 15*scale (12.5 to 37.5
                        // units), stopping at 1 if even one gap is too small. Example: span 70
                        // gives 23.3 with 3 gaps, which is kept; span 150 gives 50, then 37.5 with
                        // 4 gaps.
                        int posCloop = 3;

                        bst_anzahl_pos3 = (posBCircleBX - posBCircleX) / posCloop;

                        while ((bst_anzahl_pos3 < 5 * scale && posCloop > 1) || bst_anzahl_pos3 > 15 * scale)
                        {
                            if (bst_anzahl_pos3 < 5 * scale)
                                posCloop--;
                            else if (bst_anzahl_pos3 > 15 * scale)
                                posCloop++;

                            bst_anzahl_pos3 = (posBCircleBX - posBCircleX) / posCloop;
                        }

                        // The label count is gaps + 1 because both corner circles belong to the
                        // row. The loop adds only the gaps - 1 inner circles.
                        dimPos4.Text2 = string.Format("{0} Ø {1}", posCloop + 1, Global.d_list[Global.project.pos4d]);

                        for (int i = 1; i < posCloop; i++)
                        {
                            SolidCircle srdA = new SolidCircle(posBCircleX + i * bst_anzahl_pos3, posACircleX, pos4_stablaenge / 2, clDummy, 0);
                            srdA.FillColor = clDummy;
                            d.DrawList.Add(srdA);

                            dimPos4.PointList.Add(new PointF((float)(posBCircleX + i * bst_anzahl_pos3), (float)(beamHeight + 2 * scale)));
                        }

                        d.DrawList.Add(dimPos4);

                        // POSITION 1

                        DimensioningDesc dimPos1 = new DimensioningDesc(beamWidth - (beamWidth - bst_strecke) / 2 - scale * 2, beamHeight - shearWidthArrangement - bst_x / 2 - bst_anzahl_pos3 / 2,
                            beamWidth + scale * 15, beamHeight - shearWidthArrangement - bst_x / 2 - bst_anzahl_pos3 / 2);
                        // Leader 1 points at the outline's right side. It is offset from the top
                        // line by half of bst_anzahl_pos3, which here holds the top-row gap chosen
                        // just above.
                        dimPos1.PointList.Add(new PointF((float)(beamWidth - (beamWidth - bst_strecke) / 2), (float)(beamHeight - shearWidthArrangement - bst_x / 2 - bst_anzahl_pos3 / 2)));

                        dimPos1.LineLength = (float)(scale * 1.0);
                        dimPos1.Text = "1";
                        dimPos1.FontSize = 8;
                        dimPos1.CircleWidth = lineWidth2;
                        dimPos1.Dist = (float)(scale * 2.5);
                        dimPos1.Text2 = string.Format("Ø {0} / a= {1}", Global.d_list[Global.project.pos1d], Global.s_list2[Global.project.pos1s]);
                        d.DrawList.Add(dimPos1);

                        // Side rows: the span between the two y levels starts as one gap, and the
                        // count grows until each gap is at most 15*scale. Example: span 100 gives
                        // 100, then 50, then 33.3, so 3 gaps and 2 inner circles on each side.
                        posCloop = 1;
                        bst_anzahl_pos3 = (posACircleX - posACircleY) / posCloop;

                        while ((bst_anzahl_pos3 < 5 * scale && posCloop > 1) || bst_anzahl_pos3 > 15 * scale)
                        {
                            if (bst_anzahl_pos3 < 5 * scale)
                                posCloop--;
                            else if (bst_anzahl_pos3 > 15 * scale)
                                posCloop++;

                            bst_anzahl_pos3 = (posACircleX - posACircleY) / posCloop;
                        }

                        // Leaders on both sides outside the beam, at x = -4*scale and beamWidth +
                        // 4*scale, spanning from one gap short of posACircleX to posACircleY. Both
                        // carry the pos4 diameter and the label 4.
                        DimensioningDesc dimPos5 = new DimensioningDesc(0 - 4 * scale, posACircleX - bst_anzahl_pos3,
                                0 - 4 * scale, posACircleY);
                        dimPos5.Text = "4";
                        dimPos5.FontSize = 8;
                        dimPos5.CircleWidth = lineWidth2;
                        dimPos5.PointList.Add(new PointF((float)(0 - 2 * scale), (float)posACircleY));
                        dimPos5.Dist = (float)(scale * 5.5);

                        DimensioningDesc dimPos5L = new DimensioningDesc(beamWidth + 4 * scale, posACircleX - bst_anzahl_pos3,
                                beamWidth + 4 * scale, posACircleY);
                        dimPos5L.Text = "4";
                        dimPos5L.FontSize = 8;
                        dimPos5L.CircleWidth = lineWidth2;
                        dimPos5L.PointList.Add(new PointF((float)(beamWidth + 2 * scale), (float)posACircleY));
                        dimPos5L.Dist = (float)(scale * 3.0);

                        // Inner side circles on both sides at the chosen gap, each with a matching
                        // leader point.
                        for (int i = 1; i < posCloop; i++)
                        {
                            SolidCircle srA = new SolidCircle(posBCircleX, posACircleY + i * bst_anzahl_pos3, pos4_stablaenge / 2, clDummy, 0);
                            srA.FillColor = clDummy;
                            d.DrawList.Add(srA);

                            dimPos5.PointList.Add(new PointF((float)(0 - 2 * scale), (float)(posACircleY + i * bst_anzahl_pos3)));

                            SolidCircle srAL = new SolidCircle(posBCircleBX, posACircleY + i * bst_anzahl_pos3, pos4_stablaenge / 2, clDummy, 0);
                            srAL.FillColor = clDummy;
                            d.DrawList.Add(srAL);

                            dimPos5L.PointList.Add(new PointF((float)(beamWidth + 2 * scale), (float)(posACircleY + i * bst_anzahl_pos3)));
                        }

                        // The count posCloop equals the points listed: the lower corner plus
                        // posCloop - 1 inner circles.
                        dimPos5L.Text2 = string.Format("{0} Ø {1}", posCloop, Global.d_list[Global.project.pos4d]);
                        dimPos5.Text2 = string.Format("{0} Ø {1}", posCloop, Global.d_list[Global.project.pos4d]);
                        dimPos5.Text2Right = false;

                        d.DrawList.Add(dimPos5);
                        d.DrawList.Add(dimPos5L);

                        // POS 5

                        double dimPos5Pos5Y = beamHeight - shearWidthArrangement - bst_x / 2 - bst_breite + bst_x / 2 + pos5_stablaenge / 2;
                        // Row labelled 5 lies near the outline's bottom line, offset inward by
                        // half a pos1 and half a pos5 diameter. Its outer circles sit just inside
                        // the sides. dimPos5Pos5X is the distance from each outer circle to the
                        // circle at its inner leg: astl_schenkel less one pos1 and one pos5
                        // diameter, used on both sides.
                        double pos5_xcircle1 = (beamWidth - bst_strecke) / 2 + bst_x / 2 + pos5_stablaenge / 2;
                        double pos5_xcircle2 = beamWidth - (beamWidth - bst_strecke) / 2 - bst_x / 2 - pos5_stablaenge / 2;
                        double dimPos5Pos5X = astl_schenkel - bst_x - pos5_stablaenge;

                        SolidCircle dimPos5Pos5A = new SolidCircle(pos5_xcircle1, dimPos5Pos5Y, pos5_stablaenge / 2, clDummy, 0);
                        dimPos5Pos5A.FillColor = clDummy;
                        d.DrawList.Add(dimPos5Pos5A);

                        SolidCircle dimPos5Pos5B = new SolidCircle(pos5_xcircle2, dimPos5Pos5Y, pos5_stablaenge / 2, clDummy, 0);
                        dimPos5Pos5B.FillColor = clDummy;
                        d.DrawList.Add(dimPos5Pos5B);

                        SolidCircle dimPos5Pos5C = new SolidCircle(pos5_xcircle1 + dimPos5Pos5X, dimPos5Pos5Y, pos5_stablaenge / 2, clDummy, 0);
                        dimPos5Pos5C.FillColor = clDummy;
                        d.DrawList.Add(dimPos5Pos5C);

                        SolidCircle dimPos5Pos5D = new SolidCircle(pos5_xcircle2 - dimPos5Pos5X, dimPos5Pos5Y, pos5_stablaenge / 2, clDummy, 0);
                        dimPos5Pos5D.FillColor = clDummy;
                        d.DrawList.Add(dimPos5Pos5D);

                        // Leaders at y = -4*scale, outside the beam's y = 0 edge, each spanning
                        // from a side circle to the circle at its inner leg.
                        DimensioningDesc dimPos5Pos5 = new DimensioningDesc(pos5_xcircle1, 0 - 4 * scale,
                                pos5_xcircle1 + dimPos5Pos5X, 0 - 4 * scale);
                        dimPos5Pos5.Text = "5";
                        dimPos5Pos5.FontSize = 8;
                        dimPos5Pos5.CircleWidth = lineWidth2;
                        dimPos5Pos5.PointList.Add(new PointF((float)(pos5_xcircle1), (float)(0 - 2 * scale)));
                        dimPos5Pos5.PointList.Add(new PointF((float)(pos5_xcircle1 + dimPos5Pos5X), (float)(0 - 2 * scale)));
                        dimPos5Pos5.Text2Right = false;

                        DimensioningDesc dimPos5Pos5_2 = new DimensioningDesc(pos5_xcircle2, 0 - 4 * scale,
                                pos5_xcircle2 - dimPos5Pos5X, 0 - 4 * scale);
                        dimPos5Pos5_2.Text = "5";
                        dimPos5Pos5_2.FontSize = 8;
                        dimPos5Pos5_2.CircleWidth = lineWidth2;
                        dimPos5Pos5_2.PointList.Add(new PointF((float)(pos5_xcircle2), (float)(0 - 2 * scale)));
                        dimPos5Pos5_2.PointList.Add(new PointF((float)(pos5_xcircle2 - dimPos5Pos5X), (float)(0 - 2 * scale)));



                        // Inner pos5 circles appear only when that distance exceeds 15*scale. The
                        // count then grows from 1 until each gap is at most 15*scale, and it never
                        // shrinks because the first gap is already above that limit. Example: 80
                        // units gives 80, 40, then 26.7, so 3 gaps, 2 inner circles per side and
                        // labels reading 4. Otherwise the labels read 2.
                        posCloop = 1;

                        if (dimPos5Pos5X > 15 * scale)
                        {
                            bst_anzahl_pos3 = dimPos5Pos5X / posCloop;

                            while (bst_anzahl_pos3 < 5 * scale || bst_anzahl_pos3 > 15 * scale)
                            {
                                if (bst_anzahl_pos3 < 5 * scale)
                                    posCloop--;
                                else if (bst_anzahl_pos3 > 15 * scale)
                                    posCloop++;

                                bst_anzahl_pos3 = dimPos5Pos5X / posCloop;
                            }

                            for (int i = 1; i < posCloop; i++)
                            {
                                SolidCircle dimPos52Pos5A = new SolidCircle(pos5_xcircle1 + i * bst_anzahl_pos3, dimPos5Pos5Y,
                                    pos5_stablaenge / 2, clDummy, 0);
                                dimPos52Pos5A.FillColor = clDummy;
                                d.DrawList.Add(dimPos52Pos5A);

                                dimPos5Pos5.PointList.Add(new PointF((float)(pos5_xcircle1 + i * bst_anzahl_pos3), (float)(0 - 2 * scale)));

                                SolidCircle dimPos52Pos5B = new SolidCircle(pos5_xcircle2 - i * bst_anzahl_pos3, dimPos5Pos5Y,
                                    pos5_stablaenge / 2, clDummy, 0);
                                dimPos52Pos5B.FillColor = clDummy;
                                d.DrawList.Add(dimPos52Pos5B);

                                dimPos5Pos5_2.PointList.Add(new PointF((float)(pos5_xcircle2 - i * bst_anzahl_pos3), (float)(0 - 2 * scale)));
                            }
                        }

                        // Count posCloop + 1: the side circle, the leg circle and the posCloop - 1
                        // inner circles.
                        dimPos5Pos5.Text2 = string.Format("{0} Ø {1}", posCloop + 1, Global.d_list[Global.project.pos5d]);
                        dimPos5Pos5_2.Text2 = string.Format("{0} Ø {1}", posCloop + 1, Global.d_list[Global.project.pos5d]);

                        d.DrawList.Add(dimPos5Pos5);
                        d.DrawList.Add(dimPos5Pos5_2);

                        // Span between the row labelled 5 and the lower pos4 level. When it
                        // exceeds 15*scale, extra pos4-sized circles fill both sides at the chosen
                        // gap, with no leader of their own.
                        double pos5_vY = posACircleY - dimPos5Pos5Y;

                        if (pos5_vY > 15.0 * scale)
                        {
                            posCloop = 1;
                            bst_anzahl_pos3 = pos5_vY / posCloop;

                            while (bst_anzahl_pos3 < 5 * scale || bst_anzahl_pos3 > 15 * scale)
                            {
                                if (bst_anzahl_pos3 < 5 * scale)
                                    posCloop--;
                                else if (bst_anzahl_pos3 > 15 * scale)
                                    posCloop++;

                                bst_anzahl_pos3 = pos5_vY / posCloop;
                            }

                            for (int i = 1; i < posCloop; i++)
                            {
                                SolidCircle sra_1 = new SolidCircle(posBCircleX, dimPos5Pos5Y + i * bst_anzahl_pos3,
                                    pos4_stablaenge / 2, clDummy, 0);
                                sra_1.FillColor = clDummy;
                                d.DrawList.Add(sra_1);

                                SolidCircle sra_2 = new SolidCircle(posBCircleBX, dimPos5Pos5Y + i * bst_anzahl_pos3,
                                    pos4_stablaenge / 2, clDummy, 0);
                                sra_2.FillColor = clDummy;
                                d.DrawList.Add(sra_2);
                            }
                        }
                    }
                    else
                    {
                        // Without fixing, the outline is a closed red rectangle, pos2 is drawn
                        // only when noPos2 is false, and spacings come from Global.s_list instead
                        // of s_list2.
                        double bst_x = Global.d_list[Global.project.pos1d] / 10.0 * scale;
                        double pos1_stablaenge = 0;
                        double pos3_stablaenge = Global.d_list[Global.project.pos3d] / 10.0 * scale;
                        double pos4_stablaenge = Global.d_list[Global.project.pos4d] / 10.0 * scale;
                        double bst_laenge_x = 0;

                        double pos2durchmesser = 0;

                        if (!Global.project.noPos2)
                            pos2durchmesser = Global.d_list[Global.project.pos2d];

                        // Outline width as in the fixing path: b minus two covers, two pos2
                        // diameters and one pos1 diameter, truncated and scaled.
                        double bst_strecke = Math.Truncate(Global.project.b - 2 * (Global.project.cnom / 10.0) - 2 * pos2durchmesser / 10.0 - Global.d_list[Global.project.pos1d] / 10.0);
                        bst_strecke *= scale;

                        // The height here also subtracts Le. Example: h = 40, cnom 30, Le 10, pos1
                        // 8 give 40 - 3 - 10 - 0.8 - 3 = 23.2, truncated to 23, scaled to 57.5.
                        double bst_breite = Math.Truncate(Global.project.h - (Global.project.cnom / 10.0) - Global.project.Le - (Global.d_list[Global.project.pos1d] / 10.0) - (Global.project.cnom / 10.0));
                        bst_breite *= scale;

                        double dimPos1Dist = 0;

                        // Red rectangle from the top line y0 = beamHeight - cover - bst_x/2,
                        // reaching bst_breite away from it, between the same x positions as the
                        // open outline.
                        d.DrawList.Add(new Drawing2D.Rectangle((beamWidth - bst_strecke) / 2, beamHeight - shearWidthArrangement - bst_x / 2,
                            beamWidth - (beamWidth - bst_strecke) / 2, beamHeight - bst_breite - shearWidthArrangement - bst_x / 2, clRed, lineWidth));

                        // Level of the pos2 line: the rectangle's bottom line plus half a pos1
                        // diameter, one pos4 diameter and half a pos2 diameter. It starts with
                        // pos1_stablaenge 0 and is recomputed inside the block once the pos2
                        // diameter is known.
                        double dimPos4Y = beamHeight - bst_breite - shearWidthArrangement - bst_x / 2 + bst_x / 2 + pos4_stablaenge + pos1_stablaenge / 2;

                        bool zweiLagig = false;

                        // pos2 lines and label 2 appear only when noPos2 is false. zweiLagig then
                        // decides the pos3 layout below, as in the fixing path; with noPos2 set it
                        // stays false.
                        if (!Global.project.noPos2)
                        {
                            DimensioningDesc dimPos2A = null;

                            pos1_stablaenge = Global.d_list[Global.project.pos2d] / 10.0 * scale;
                            dimPos4Y = beamHeight - bst_breite - shearWidthArrangement - bst_x / 2 + bst_x / 2 + pos4_stablaenge + pos1_stablaenge / 2;
                            dimPos1Dist = bst_strecke + pos1_stablaenge + bst_x;

                            if (Global.project.pos2n == 0)
                            {
                                dimPos2A = new DimensioningDesc(beamWidth - (beamWidth - bst_strecke) / 2 - scale * 5, dimPos4Y, beamWidth + scale * 15, dimPos4Y);

                                Line l19 = new Line((beamWidth - dimPos1Dist) / 2, dimPos4Y, beamWidth - (beamWidth - dimPos1Dist) / 2, dimPos4Y, clBlue, lineWidth);
                                d.DrawList.Add(l19);

                                dimPos2A.PointList.Add(new PointF((float)(beamWidth - (beamWidth - bst_strecke) / 2 - scale * 4), (float)dimPos4Y));

                                dimPos2A.LineLength = (float)(scale * 1.0);
                            }
                            else
                            {
                                zweiLagig = true;
                                dimPos2A = new DimensioningDesc(beamWidth + scale * 15, dimPos4Y + pos1_stablaenge + pos3_stablaenge, beamWidth + scale * 15, dimPos4Y - 20 * scale);

                                Line l19 = new Line((beamWidth - dimPos1Dist) / 2, dimPos4Y, beamWidth - (beamWidth - dimPos1Dist) / 2, dimPos4Y, clBlue, lineWidth);
                                d.DrawList.Add(l19);

                                dimPos2A.PointList.Add(new PointF((float)(beamWidth + scale * 13), (float)dimPos4Y));

                                Line l192 = new Line((beamWidth - dimPos1Dist) / 2, dimPos4Y + pos1_stablaenge + pos3_stablaenge,
                                    beamWidth - (beamWidth - dimPos1Dist) / 2, dimPos4Y + pos1_stablaenge + pos3_stablaenge, clBlue, lineWidth);
                                d.DrawList.Add(l192);

                                dimPos2A.PointList.Add(new PointF((float)(beamWidth + scale * 13), (float)(dimPos4Y + pos1_stablaenge + pos3_stablaenge)));
                            }

                            dimPos2A.Text = "2";
                            dimPos2A.FontSize = 8;
                            dimPos2A.CircleWidth = lineWidth2;
                            dimPos2A.Dist = (float)(scale * 3.0);
                            dimPos2A.Text2 = string.Format("Ø {0} / a= {1}", Global.d_list[Global.project.pos2d], Global.s_list[Global.project.pos1s]);
                            d.DrawList.Add(dimPos2A);

                            if (zweiLagig)
                                dimPos2A.Text2 += " " + VLoad.Properties.Common.dimensioning_2lagig;
                        }

                        // The pos3 spacing and inset follow the same rule as in the fixing path.
                        double bst_anzahl_pos3 = profileEntry.h / 10.0 / (Global.n_list[Global.project.pos3n] - 1);

                        if (bst_anzahl_pos3 > 5)
                            bst_anzahl_pos3 = Math.Round(bst_anzahl_pos3, 0);

                        bst_anzahl_pos3 = bst_anzahl_pos3 * scale;

                        double posDist = (shearWidth - (Global.n_list[Global.project.pos3n] - 1) * bst_anzahl_pos3) / 2.0;

                        DimensioningDesc dimPos3A = null;

                        if (zweiLagig)
                        {
                            dimPos3A = new DimensioningDesc(shearWidthMeasurement + posDist, dimPos4Y + pos1_stablaenge + pos3_stablaenge + 4 * scale, shearWidthMeasurement + shearWidth - posDist, dimPos4Y + pos1_stablaenge + pos3_stablaenge + 4 * scale);
                        }
                        else
                        {
                            dimPos3A = new DimensioningDesc(shearWidthMeasurement + posDist, dimPos4Y + 4 * scale, shearWidthMeasurement + shearWidth - posDist, dimPos4Y + 4 * scale);
                        }

                        dimPos3A.Text = "3";
                        dimPos3A.FontSize = 8;
                        dimPos3A.CircleWidth = lineWidth2;
                        dimPos3A.Text2 = string.Format("{0} Ø {1}", Global.n_list[Global.project.pos3n], Global.d_list[Global.project.pos3d]);

                        // Here the circle level depends on pos2n. With one layer, circles sit at
                        // dimPos4Y minus half a pos2 and half a pos3 diameter; with two layers, at
                        // dimPos4Y plus the same amount.
                        for (int i = 0; i < Global.n_list[Global.project.pos3n]; i++)
                        {
                            if (Global.project.pos2n == 0)
                            {
                                SolidCircle sc1 = new SolidCircle(shearWidthMeasurement + posDist + i * bst_anzahl_pos3,
                                    dimPos4Y - pos1_stablaenge / 2 - pos3_stablaenge / 2, pos3_stablaenge / 2, clBlack, 0);
                                sc1.FillColor = clBlack;
                                d.DrawList.Add(sc1);

                                dimPos3A.PointList.Add(new PointF((float)(shearWidthMeasurement + posDist + i * bst_anzahl_pos3),
                                    (float)(dimPos4Y + 2 * scale)));
                            }
                            else
                            {
                                SolidCircle sc1 = new SolidCircle(shearWidthMeasurement + posDist + i * bst_anzahl_pos3,
                                    dimPos4Y + pos1_stablaenge / 2 + pos3_stablaenge / 2, pos3_stablaenge / 2, clBlack, 0);
                                sc1.FillColor = clBlack;
                                d.DrawList.Add(sc1);

                                dimPos3A.PointList.Add(new PointF((float)(shearWidthMeasurement + posDist + i * bst_anzahl_pos3),
                                    (float)(dimPos4Y + pos1_stablaenge + pos3_stablaenge + 2 * scale)));
                            }
                        }

                        d.DrawList.Add(dimPos3A);

                        // Corner levels of the pos4 circles inside the rectangle. posACircleX is
                        // inset from the top line by half a pos1 and half a pos4 diameter, and
                        // posACircleY is inset from the bottom line by the same amount.
                        double posACircleX = beamHeight - shearWidthArrangement - bst_x - pos4_stablaenge / 2;
                        double posACircleY = beamHeight - bst_breite - shearWidthArrangement + pos4_stablaenge / 2;

                        double posBCircleX = (beamWidth - bst_strecke) / 2 + bst_x / 2 + pos4_stablaenge / 2;
                        double posBCircleBX = beamWidth - (beamWidth - bst_strecke) / 2 - bst_x / 2 - pos4_stablaenge / 2;

                        // Four corner circles of pos4 diameter, as in the fixing path.
                        SolidCircle sraA = new SolidCircle(posBCircleX, posACircleX, pos4_stablaenge / 2, clDummy, 0);
                        sraA.FillColor = clDummy;
                        d.DrawList.Add(sraA);

                        SolidCircle sraB = new SolidCircle(posBCircleBX, posACircleX, pos4_stablaenge / 2, clDummy, 0);
                        sraB.FillColor = clDummy;
                        d.DrawList.Add(sraB);

                        SolidCircle sraC = new SolidCircle(posBCircleX, posACircleY, pos4_stablaenge / 2, clDummy, 0);
                        sraC.FillColor = clDummy;
                        d.DrawList.Add(sraC);

                        SolidCircle sraD = new SolidCircle(posBCircleBX, posACircleY, pos4_stablaenge / 2, clDummy, 0);
                        sraD.FillColor = clDummy;
                        d.DrawList.Add(sraD);

                        DimensioningDesc dimPos4A = new DimensioningDesc(posBCircleX, beamHeight + scale * 4, posBCircleBX, beamHeight + scale * 4);
                        dimPos4A.Text = "4";
                        dimPos4A.FontSize = 8;
                        dimPos4A.CircleWidth = lineWidth2;

                        dimPos4A.PointList.Add(new PointF((float)posBCircleX, (float)(beamHeight + 2 * scale)));
                        dimPos4A.PointList.Add(new PointF((float)posBCircleBX, (float)(beamHeight + 2 * scale)));

                        // Same gap search as the fixing path's top row, starting from 3 gaps;
                        // bst_laenge_x holds the result.
                        int dimPos4ALoop = 3;

                        bst_laenge_x = (posBCircleBX - posBCircleX) / dimPos4ALoop;

                        while ((bst_laenge_x < 5 * scale && dimPos4ALoop > 1) || bst_laenge_x > 15 * scale)
                        {
                            if (bst_laenge_x < 5 * scale)
                                dimPos4ALoop--;
                            else if (bst_laenge_x > 15 * scale)
                                dimPos4ALoop++;

                            bst_laenge_x = (posBCircleBX - posBCircleX) / dimPos4ALoop;
                        }

                        // Count gaps + 1 includes both corner circles.
                        dimPos4A.Text2 = string.Format("{0} Ø {1}", (dimPos4ALoop + 1), Global.d_list[Global.project.pos4d]);

                        for (int i = 1; i < dimPos4ALoop; i++)
                        {
                            SolidCircle srdA = new SolidCircle(posBCircleX + i * bst_laenge_x, posACircleX, pos4_stablaenge / 2, clDummy, 0);
                            srdA.FillColor = clDummy;
                            d.DrawList.Add(srdA);

                            dimPos4A.PointList.Add(new PointF((float)(posBCircleX + i * bst_laenge_x), (float)(beamHeight + 2 * scale)));
                        }

                        d.DrawList.Add(dimPos4A);

                        // Pos1

                        DimensioningDesc dimPos1A = new DimensioningDesc(beamWidth - (beamWidth - bst_strecke) / 2 - scale * 2, beamHeight - shearWidthArrangement - bst_x / 2 - bst_laenge_x / 2,
                            beamWidth + scale * 15, beamHeight - shearWidthArrangement - bst_x / 2 - bst_laenge_x / 2);
                        // Leader 1 is offset from the top line by half the top-row gap, with the
                        // spacing text taken from Global.s_list.
                        dimPos1A.PointList.Add(new PointF((float)(beamWidth - (beamWidth - bst_strecke) / 2), (float)(beamHeight - shearWidthArrangement - bst_x / 2 - bst_laenge_x / 2)));

                        dimPos1A.LineLength = (float)(scale * 1.0);
                        dimPos1A.Text = "1";
                        dimPos1A.FontSize = 8;
                        dimPos1A.CircleWidth = lineWidth2;
                        dimPos1A.Dist = (float)(scale * 2.5);
                        dimPos1A.Text2 = string.Format("Ø {0} / a= {1}", Global.d_list[Global.project.pos1d], Global.s_list[Global.project.pos1s]);
                        d.DrawList.Add(dimPos1A);



                        // Side rows: the count grows from 1 until each gap is at most 15*scale.
                        // The leaders on both sides span from one gap inside each end.
                        int pos5abstandLoop = 1;

                        double pos5abstandLen = (posACircleX - posACircleY) / pos5abstandLoop;

                        while ((pos5abstandLen < 5 * scale && pos5abstandLoop > 1) || pos5abstandLen > 15 * scale)
                        {
                            if (pos5abstandLen < 5 * scale)
                                pos5abstandLoop--;
                            else if (pos5abstandLen > 15 * scale)
                                pos5abstandLoop++;

                            pos5abstandLen = (posACircleX - posACircleY) / pos5abstandLoop;
                        }

                        DimensioningDesc dimPos5 = new DimensioningDesc(0 - 4 * scale, posACircleX - pos5abstandLen,
                                0 - 4 * scale, posACircleY + pos5abstandLen);

                        dimPos5.Text = "4";
                        dimPos5.FontSize = 8;
                        dimPos5.CircleWidth = lineWidth2;
                        dimPos5.Dist = (float)(scale * 5.5);

                        DimensioningDesc dimPos5_2 = new DimensioningDesc(beamWidth + 4 * scale, posACircleX - pos5abstandLen,
                                beamWidth + 4 * scale, posACircleY + pos5abstandLen);

                        dimPos5_2.Text = "4";
                        dimPos5_2.FontSize = 8;
                        dimPos5_2.CircleWidth = lineWidth2;
                        dimPos5_2.Dist = (float)(scale * 3.0);

                        for (int i = 1; i < pos5abstandLoop; i++)
                        {
                            SolidCircle sdr = new SolidCircle(posBCircleX, posACircleY + i * pos5abstandLen, pos4_stablaenge / 2, clDummy, 0);
                            sdr.FillColor = clDummy;
                            d.DrawList.Add(sdr);

                            dimPos5.PointList.Add(new PointF((float)(0 - 2 * scale), (float)(posACircleY + i * pos5abstandLen)));

                            SolidCircle sdr2 = new SolidCircle(posBCircleBX, posACircleY + i * pos5abstandLen, pos4_stablaenge / 2, clDummy, 0);
                            sdr2.FillColor = clDummy;
                            d.DrawList.Add(sdr2);

                            dimPos5_2.PointList.Add(new PointF((float)(beamWidth + 2 * scale), (float)(posACircleY + i * pos5abstandLen)));
                        }

                        // Provisional count covering only the inner side circles. The else branch
                        // below raises it to pos5abstandLoop when it adds the lower corner to the
                        // leaders.
                        dimPos5_2.Text2 = string.Format("{0} Ø {1}", (pos5abstandLoop - 1), Global.d_list[Global.project.pos4d]);
                        dimPos5.Text2 = string.Format("{0} Ø {1}", (pos5abstandLoop - 1), Global.d_list[Global.project.pos4d]);
                        dimPos5.Text2Right = false;

                        d.DrawList.Add(dimPos5);
                        d.DrawList.Add(dimPos5_2);

                        // Bottom row from the left corner circle to the first pos3 circle. If that
                        // span exceeds 15*scale, it is split by the same gap search and mirrored
                        // on the right, with leaders at y = -4*scale. Otherwise the side leaders
                        // are extended to the lower corner instead.
                        if (shearWidthMeasurement + posDist - posBCircleX > 15 * scale)
                        {
                            pos5abstandLoop = 1;
                            pos5abstandLen = (shearWidthMeasurement + posDist - posBCircleX) / pos5abstandLoop;

                            while (pos5abstandLen < 5 * scale || pos5abstandLen > 15 * scale)
                            {
                                if (pos5abstandLen < 5 * scale)
                                    pos5abstandLoop--;
                                else if (pos5abstandLen > 15 * scale)
                                    pos5abstandLoop++;

                                pos5abstandLen = (shearWidthMeasurement + posDist - posBCircleX) / pos5abstandLoop;
                            }

                            DimensioningDesc dimPos5_3 = new DimensioningDesc(posBCircleX, 0 - 4 * scale,
                                (float)(posBCircleX + (pos5abstandLoop - 1) * pos5abstandLen), 0 - 4 * scale);
                            dimPos5_3.Text = "4";
                            dimPos5_3.FontSize = 8;
                            dimPos5_3.CircleWidth = lineWidth2;
                            dimPos5_3.PointList.Add(new PointF((float)(posBCircleX), (float)(0 - 2 * scale)));
                            dimPos5_3.PointList.Add(new PointF((float)(posBCircleX + (pos5abstandLoop - 1) * pos5abstandLen), (float)(0 - 2 * scale)));
                            dimPos5_3.Text2 = string.Format("{0} Ø {1}", pos5abstandLoop, Global.d_list[Global.project.pos4d]);
                            dimPos5_3.Text2Right = false;

                            DimensioningDesc dimPos5_4 = new DimensioningDesc(posBCircleBX, 0 - 4 * scale,
                                (float)(posBCircleBX - (pos5abstandLoop - 1) * pos5abstandLen), 0 - 4 * scale);
                            dimPos5_4.Text = "4";
                            dimPos5_4.FontSize = 8;
                            dimPos5_4.CircleWidth = lineWidth2;
                            dimPos5_4.PointList.Add(new PointF((float)(posBCircleBX), (float)(0 - 2 * scale)));
                            dimPos5_4.PointList.Add(new PointF((float)(posBCircleBX - (pos5abstandLoop - 1) * pos5abstandLen), (float)(0 - 2 * scale)));
                            dimPos5_4.Text2 = string.Format("{0} Ø {1}", pos5abstandLoop, Global.d_list[Global.project.pos4d]);

                            // Inner circles of the bottom row at the lower corner level, mirrored
                            // from both corners.
                            for (int i = 1; i < pos5abstandLoop; i++)
                            {
                                SolidCircle sc1 = new SolidCircle(posBCircleX + i * pos5abstandLen, posACircleY, pos4_stablaenge / 2, clDummy, 0);
                                sc1.FillColor = clDummy;
                                d.DrawList.Add(sc1);

                                dimPos5_3.PointList.Add(new PointF((float)(posBCircleX + i * pos5abstandLen), (float)(0 - 2 * scale)));

                                SolidCircle sc2 = new SolidCircle(posBCircleBX - i * pos5abstandLen, posACircleY, pos4_stablaenge / 2, clDummy, 0);
                                sc2.FillColor = clDummy;
                                d.DrawList.Add(sc2);

                                dimPos5_4.PointList.Add(new PointF((float)(posBCircleBX - i * pos5abstandLen), (float)(0 - 2 * scale)));
                            }

                            d.DrawList.Add(dimPos5_3);
                            d.DrawList.Add(dimPos5_4);
                        }
                        else
                        {
                            // Moves the leaders' first end to the lower corner level so they also
                            // reach that circle. The Y1 set here replaces the value given at
                            // construction.
                            dimPos5.Y1 = (float)posACircleY;
                            dimPos5_2.Y1 = (float)posACircleY;

                            dimPos5.PointList.Add(new PointF((float)(0 - 2 * scale), (float)posACircleY));
                            dimPos5_2.PointList.Add(new PointF((float)(beamWidth + 2 * scale), (float)posACircleY));

                            dimPos5_2.Text2 = string.Format("{0} Ø {1}", pos5abstandLoop, Global.d_list[Global.project.pos4d]);
                            dimPos5.Text2 = string.Format("{0} Ø {1}", pos5abstandLoop, Global.d_list[Global.project.pos4d]);
                        }

                    }

                }
                else if (imageType == DrawingType.BewehrungDraufsicht)
                {
                    // BewehrungDraufsicht builds the same strip and outline as SystemDraufsicht.
                    // It then draws blue meander lines and red lines repeating every pos1 spacing
                    // across the bounds, followed by horizontal pos3 lines across the profile
                    // height.
                    double viewportDistance = 100;
                    float r_cx = float.MinValue;
                    float r_cy = float.MinValue;
                    float r_ox = float.MaxValue;
                    float r_oy = float.MaxValue;

                    var r1 = new SolidRectangle(0, 0, 1, 1, Color.LightGray, 1);
                    d.DrawList.Add(r1);

                    // Same outline copies and bounds as in SystemDraufsicht, with the 2*B by h
                    // fallback when there are no points.
                    if (profileEntry._profileForm.pointList.Count != 0)
                    {
                        Graphics g = Graphics.FromImage(new Bitmap(width, height));
                        System.Drawing.Drawing2D.Matrix m = new System.Drawing.Drawing2D.Matrix();
                        Drawing2D.Polygon p = null;
                        Drawing2D.Polygon p2 = null;
                        Drawing2D.Polygon p3 = null;
                        Drawing2D.Polygon p4 = null;

                        g.Transform = m;

                        PointF[] points1 = profileEntry._profileForm.pointList.ToArray();
                        m.TransformPoints(points1);

                        PointF[] points3 = profileEntry._profileForm.pointList.ToArray();
                        m.Translate(profileEntry._profileForm.xOffset * 2.0f, 0.0f);
                        m.TransformPoints(points3);

                        m = new System.Drawing.Drawing2D.Matrix(-1, 0, 0, 1, 0, 0);
                        m.Rotate(180);
                        m.Translate(profileEntry._profileForm.xOffset, profileEntry._profileForm.yOffset);

                        PointF[] points2 = profileEntry._profileForm.pointList.ToArray();
                        m.TransformPoints(points2);

                        PointF[] points4 = profileEntry._profileForm.pointList.ToArray();
                        m.Translate(-profileEntry._profileForm.xOffset * 2.0f, 0.0f);
                        m.TransformPoints(points4);

                        p = new Polygon(points1, 5.0f / 2.0f);
                        p.Fill = true;
                        p.FillColor = Color.Gray;
                        d.DrawList.Add(p);

                        p2 = new Polygon(points2, 5.0f / 2.0f);
                        p2.Fill = true;
                        p2.FillColor = Color.LightGray;
                        d.DrawList.Add(p2);

                        p3 = new Polygon(points3, 5.0f / 2.0f);
                        p3.Fill = true;
                        p3.FillColor = Color.Gray;
                        p3.IgnoreMinMax = true;
                        d.DrawList.Add(p3);

                        p4 = new Polygon(points4, 5.0f / 2.0f);
                        p4.Fill = true;
                        p4.FillColor = Color.LightGray;
                        p4.IgnoreMinMax = true;
                        d.DrawList.Add(p4);

                        r_cx = Math.Max(r_cx, p.MaxX());
                        r_cx = Math.Max(r_cx, p2.MaxX());

                        r_cy = Math.Max(r_cy, p.MaxY());
                        r_cy = Math.Max(r_cy, p2.MaxY());

                        r_ox = Math.Min(r_ox, p.MinX());
                        r_ox = Math.Min(r_ox, p2.MinX());

                        r_oy = Math.Min(r_oy, p.MinY());
                        r_oy = Math.Min(r_oy, p2.MinY());
                    }
                    else
                    {
                        r_ox = 0f;
                        r_cx = (float)profileEntry.B * 2f;
                        r_oy = (float)-profileEntry.h / 2f;
                        r_cy = (float)profileEntry.h / 2f;
                    }

                    double centerX = ((r_cx - r_ox) / 2f) + r_ox;
                    double centerY = ((r_cy - r_oy) / 2f) + r_oy;

                    d.CenterX = (float)centerX;

                    double beamWidth = Global.project.b * 10;
                    // beamHeight here is the profile height h, used to centre the pos3 lines.
                    double beamHeight = profileEntry.h;

                    // White rectangles beyond the 100-unit margin, then the strip, its edges and
                    // the zero-length white lines, as in the other polygon views.
                    var r_top = new SolidRectangle(r_cx + viewportDistance, r_oy - 50, r_cx + viewportDistance * 20, r_cy + 50, Color.White, 1);
                    r_top.FillColor = Color.White;
                    r_top.IgnoreMinMax = true;
                    d.DrawList.Add(r_top);

                    var r_bottom = new SolidRectangle(r_ox - viewportDistance, r_oy - 50, r_ox - viewportDistance * 20, r_cy + 50, Color.White, 1);
                    r_bottom.FillColor = Color.White;
                    r_bottom.IgnoreMinMax = true;
                    d.DrawList.Add(r_bottom);

                    r1.X1 = (float)(r_ox - viewportDistance);
                    r1.X2 = (float)(r_cx + viewportDistance);
                    r1.Y1 = (float)(centerY - beamWidth / 2);
                    r1.Y2 = (float)(centerY + beamWidth / 2);
                    r1.FillColor = Color.LightGray;

                    Line l2 = new Line(r_ox - viewportDistance, centerY + beamWidth / 2,
                                r_cx + viewportDistance, centerY + beamWidth / 2, Color.Black, 6);
                    d.DrawList.Add(l2);

                    Line l3 = new Line(r_ox - viewportDistance, centerY - beamWidth / 2,
                                r_cx + viewportDistance, centerY - beamWidth / 2, Color.Black, 6);
                    d.DrawList.Add(l3);

                    Line l2a = new Line(r_ox, centerY + beamWidth / 2 + 50,
                                r_ox, centerY + beamWidth / 2 + 50, Color.White, 0);
                    d.DrawList.Add(l2a);

                    Line l3a = new Line(r_ox, centerY - beamWidth / 2 - 50,
                                r_ox, centerY - beamWidth / 2 - 50, Color.White, 0);
                    d.DrawList.Add(l3a);

                    //Eisen
                    double pos1Source = r_ox;
                    // Spacing from Global.s_list at pos1s times 10, the factor of this view. The
                    // fixing path switches to s_list2.
                    double pos1Distance = Global.s_list[Global.project.pos1s] * 10.0;
                    double pos1Offset = 0.0;
                    double hVermehrung = 0.0;
                    bool reverse = true;
                    Color eisenKlammer = Color.Red;
                    Color eisenAbstandH = Color.Blue;
                    Color eisenAbstandSteg = Color.Black;
                    double pos1D = Global.d_list[Global.project.pos1d] / 10.0;
                    // pos2D is still 0 when bst_strecke_add is computed; it is set only inside the
                    // loops.
                    double pos2D = 0;
                    double pos2DAdd = 0;

                    if (!Global.project.noPos2)
                        pos2DAdd = Global.d_list[Global.project.pos2d];

                    // Outline width as in the rectangle views, truncated but multiplied by 10
                    // instead of scale. Example: b = 40, cnom 30, pos2 10, pos1 8 give 31, scaled
                    // to 310, and bst_strecke_add 31.8, scaled to 318.
                    double bst_strecke = Math.Truncate(Global.project.b - 2 * Global.project.cnom / 10.0 - 2 * pos2DAdd / 10.0 - Global.d_list[Global.project.pos1d] / 10.0);

                    double bst_strecke_add = bst_strecke + pos2D + pos1D;

                    bst_strecke *= 10;
                    bst_strecke_add *= 10;

                    // Half of each width's excess over the profile: pos1Offset uses
                    // profileEntry._h and hVermehrung uses profileEntry.h. They extend the red and
                    // blue lines past r_oy and r_cy. Example: 318 with h = 200 gives hVermehrung
                    // 59.
                    pos1Offset = (bst_strecke - profileEntry._h) / 2.0;
                    hVermehrung = (bst_strecke_add - profileEntry.h) / 2.0;

                    bool zweilagig = false;

                    DimensioningDesc dimPos2 = null;
                    DimensioningDesc dimPos3 = null;

                    // The first position lies half a spacing less 20 before r_ox. Example: s = 15
                    // gives pos1Distance 150 and a start at r_ox - 55.
                    pos1Source -= pos1Distance / 2 - 20;

                    // Both paths walk positions pos1Distance apart from that start until past
                    // r_cx. The fixing path reads s_list2 and draws the blue lines whatever noPos2
                    // holds.
                    if (!Global.project.fixing)
                    {
                        // At each position, a blue vertical spans the widened bounds. It is joined
                        // to the next position along r_oy - hVermehrung or r_cy + hVermehrung in
                        // turn as reverse flips, which forms a meander. A red vertical sits half a
                        // spacing later.
                        while (pos1Source < r_cx)
                        {
                            if (!Global.project.noPos2)
                            {
                                pos2D = Global.d_list[Global.project.pos2d] / 10.0;
                                pos1Distance = Global.s_list[Global.project.pos1s] * 10;

                                if (Global.project.pos2n == 0)
                                {
                                    // eine Lage Kopflaschen
                                    Line l1 = new Line(pos1Source, r_oy - hVermehrung, pos1Source, r_cy + hVermehrung, eisenAbstandH, 6);
                                    d.DrawList.Add(l1);

                                    if (reverse)
                                    {
                                        Line lTop = new Line(pos1Source, r_oy - hVermehrung, pos1Source + pos1Distance, r_oy - hVermehrung, eisenAbstandH, 6);
                                        d.DrawList.Add(lTop);
                                    }
                                    else
                                    {
                                        Line lBottom = new Line(pos1Source, r_cy + hVermehrung, pos1Source + pos1Distance, r_cy + hVermehrung, eisenAbstandH, 6);
                                        d.DrawList.Add(lBottom);
                                    }
                                }
                                else
                                {
                                    // Two layers add a second meander, shifted 8 units in x and y,
                                    // whose connections run on the opposite side from the first
                                    // one at each position.
                                    zweilagig = true;
                                    double zv_dist = 8;

                                    Line l1 = new Line(pos1Source, r_oy - hVermehrung, pos1Source, r_cy + hVermehrung, eisenAbstandH, 6);
                                    d.DrawList.Add(l1);

                                    if (reverse)
                                    {
                                        Line lTop = new Line(pos1Source, r_oy - hVermehrung, pos1Source + pos1Distance, r_oy - hVermehrung, eisenAbstandH, 6);
                                        d.DrawList.Add(lTop);
                                    }
                                    else
                                    {
                                        Line lBottom = new Line(pos1Source, r_cy + hVermehrung, pos1Source + pos1Distance, r_cy + hVermehrung, eisenAbstandH, 6);
                                        d.DrawList.Add(lBottom);
                                    }

                                    Line l4 = new Line(pos1Source + zv_dist, r_oy - hVermehrung + zv_dist, pos1Source + zv_dist, r_cy + hVermehrung + zv_dist, eisenAbstandH, 6);
                                    d.DrawList.Add(l4);

                                    if (reverse)
                                    {
                                        Line l5 = new Line(pos1Source + zv_dist, r_cy + hVermehrung + zv_dist, pos1Source + pos1Distance + zv_dist, r_cy + hVermehrung + zv_dist, eisenAbstandH, 6);
                                        d.DrawList.Add(l5);
                                    }
                                    else
                                    {
                                        Line l5 = new Line(pos1Source + zv_dist, r_oy - hVermehrung + zv_dist, pos1Source + pos1Distance + zv_dist, r_oy - hVermehrung + zv_dist, eisenAbstandH, 6);
                                        d.DrawList.Add(l5);
                                    }
                                }
                            }

                            // Red line halfway between two blue verticals, reaching pos1Offset
                            // beyond each bound.
                            Line l3b = new Line(pos1Source + pos1Distance / 2, r_oy - pos1Offset, pos1Source + pos1Distance / 2, r_cy + pos1Offset, eisenKlammer, 6);
                            d.DrawList.Add(l3b);

                            // reverse starts true, so the first connection runs along r_oy -
                            // hVermehrung.
                            reverse = !reverse;
                            pos1Source += pos1Distance;
                        }

                        // After the loop, pos1Source is one spacing past the last position. So
                        // pos1Source - pos1Distance/2 is the last red line, and leader 1 points at
                        // it 40 units inside the widened bound.
                        dimPos2 = new DimensioningDesc(pos1Source - pos1Distance / 2 - 10, r_cy + hVermehrung - 40,
                                    pos1Source + 100, r_cy + hVermehrung - 40);
                        dimPos2.LineLength = (float)(scale * 10.0);
                        dimPos2.Width = 8;
                        dimPos2.Text = "1";
                        dimPos2.FontSize = 50;
                        dimPos2.CircleWidth = lineWidth;
                        dimPos2.Dist = (float)(scale * 15.0);
                        dimPos2.Text2 = string.Format("Ø {0} / a= {1}", Global.d_list[Global.project.pos1d], Global.s_list[Global.project.pos1s]);
                        dimPos2.PointList.Add(new PointF((float)(pos1Source - pos1Distance / 2), (float)(r_cy + hVermehrung - 40)));

                        if (!Global.project.noPos2)
                        {
                            // Leader 2 points at the last blue vertical, pos1Source -
                            // pos1Distance, 40 units inside the opposite widened bound.
                            dimPos3 = new DimensioningDesc(pos1Source - pos1Distance - 10, r_oy - hVermehrung + 40,
                                    pos1Source + 100, r_oy - hVermehrung + 40);
                            dimPos3.LineLength = (float)(scale * 10.0);
                            dimPos3.Width = 8;
                            dimPos3.Text = "2";
                            dimPos3.FontSize = 50;
                            dimPos3.CircleWidth = lineWidth;
                            dimPos3.Dist = (float)(scale * 15.0);
                            dimPos3.Text2 = string.Format("Ø {0} / a= {1}", Global.d_list[Global.project.pos2d], Global.s_list[Global.project.pos1s]);

                            dimPos3.PointList.Add(new PointF((float)(pos1Source - pos1Distance), (float)(r_oy - hVermehrung + 40)));

                            d.DrawList.Add(dimPos3);
                        }
                    }
                    else
                    {
                        // Fixing path: the same walk using Global.s_list2, with the pos2 lines and
                        // leader 2 drawn whatever noPos2 holds.
                        pos1Distance = Global.s_list2[Global.project.pos1s] * 10;

                        while (pos1Source < r_cx)
                        {

                            pos2D = Global.d_list[Global.project.pos2d] / 10.0;
                            pos1Distance = Global.s_list2[Global.project.pos1s] * 10;

                            if (Global.project.pos2n == 0)
                            {
                                // eine Lage Kopflaschen
                                Line l1 = new Line(pos1Source, r_oy - hVermehrung, pos1Source, r_cy + hVermehrung, eisenAbstandH, 6);
                                d.DrawList.Add(l1);

                                if (reverse)
                                {
                                    Line lTop = new Line(pos1Source, r_oy - hVermehrung, pos1Source + pos1Distance, r_oy - hVermehrung, eisenAbstandH, 6);
                                    d.DrawList.Add(lTop);
                                }
                                else
                                {
                                    Line lBottom = new Line(pos1Source, r_cy + hVermehrung, pos1Source + pos1Distance, r_cy + hVermehrung, eisenAbstandH, 6);
                                    d.DrawList.Add(lBottom);
                                }
                            }
                            else
                            {
                                zweilagig = true;
                                double zv_dist = 8;

                                Line l1 = new Line(pos1Source, r_oy - hVermehrung, pos1Source, r_cy + hVermehrung, eisenAbstandH, 6);
                                d.DrawList.Add(l1);

                                if (reverse)
                                {
                                    Line lTop = new Line(pos1Source, r_oy - hVermehrung, pos1Source + pos1Distance, r_oy - hVermehrung, eisenAbstandH, 6);
                                    d.DrawList.Add(lTop);
                                }
                                else
                                {
                                    Line lBottom = new Line(pos1Source, r_cy + hVermehrung, pos1Source + pos1Distance, r_cy + hVermehrung, eisenAbstandH, 6);
                                    d.DrawList.Add(lBottom);
                                }

                                Line l4 = new Line(pos1Source + zv_dist, r_oy - hVermehrung + zv_dist, pos1Source + zv_dist, r_cy + hVermehrung + zv_dist, eisenAbstandH, 6);
                                d.DrawList.Add(l4);

                                if (reverse)
                                {
                                    Line l5 = new Line(pos1Source + zv_dist, r_cy + hVermehrung + zv_dist, pos1Source + pos1Distance + zv_dist, r_cy + hVermehrung + zv_dist, eisenAbstandH, 6);
                                    d.DrawList.Add(l5);
                                }
                                else
                                {
                                    Line l5 = new Line(pos1Source + zv_dist, r_oy - hVermehrung + zv_dist, pos1Source + pos1Distance + zv_dist, r_oy - hVermehrung + zv_dist, eisenAbstandH, 6);
                                    d.DrawList.Add(l5);
                                }
                            }


                            Line l3b = new Line(pos1Source + pos1Distance / 2, r_oy - pos1Offset, pos1Source + pos1Distance / 2, r_cy + pos1Offset, eisenKlammer, 6);
                            d.DrawList.Add(l3b);

                            reverse = !reverse;
                            pos1Source += pos1Distance;
                        }

                        // Leaders 1 and 2 placed after the loop as in the other path, with spacing
                        // text from s_list2.
                        dimPos2 = new DimensioningDesc(pos1Source - pos1Distance / 2 - 10, r_cy + hVermehrung - 40,
                                    pos1Source + 100, r_cy + hVermehrung - 40);
                        dimPos2.LineLength = (float)(scale * 10.0);
                        dimPos2.Width = 8;
                        dimPos2.Text = "1";
                        dimPos2.FontSize = 50;
                        dimPos2.CircleWidth = lineWidth;
                        dimPos2.Dist = (float)(scale * 15.0);
                        dimPos2.Text2 = string.Format("Ø {0} / a= {1}", Global.d_list[Global.project.pos1d], Global.s_list2[Global.project.pos1s]);
                        dimPos2.PointList.Add(new PointF((float)(pos1Source - pos1Distance / 2), (float)(r_cy + hVermehrung - 40)));

                        dimPos3 = new DimensioningDesc(pos1Source - pos1Distance - 10, r_oy - hVermehrung + 40,
                                    pos1Source + 100, r_oy - hVermehrung + 40);
                        dimPos3.LineLength = (float)(scale * 10.0);
                        dimPos3.Width = 8;
                        dimPos3.Text = "2";
                        dimPos3.FontSize = 50;
                        dimPos3.CircleWidth = lineWidth;
                        dimPos3.Dist = (float)(scale * 15.0);
                        dimPos3.Text2 = string.Format("Ø {0} / a= {1}", Global.d_list[Global.project.pos2d], Global.s_list2[Global.project.pos1s]);

                        dimPos3.PointList.Add(new PointF((float)(pos1Source - pos1Distance), (float)(r_oy - hVermehrung + 40)));

                        d.DrawList.Add(dimPos3);
                    }


                    // dimPos3 is null only when fixing is false and noPos2 is true, so the suffix
                    // is appended only where leader 2 exists.
                    if (zweilagig && dimPos3 != null)
                        dimPos3.Text2 += " " + VLoad.Properties.Common.dimensioning_2lagig;

                    d.DrawList.Add(dimPos2);

                    double posDist = 0;

                    // Pos3

                    bst_strecke_add = profileEntry.h / 10.0 / (Global.n_list[Global.project.pos3n] - 1);

                    // bst_strecke_add is reused for the pos3 spacing: profile height /10 over n -
                    // 1 gaps, rounded when above 5, then times 10. Example: h = 200, n = 3 give
                    // 10, scaled to 100 units.
                    if (bst_strecke_add > 5)
                        bst_strecke_add = Math.Round(bst_strecke_add, 0);

                    bst_strecke_add *= 10;

                    // Inset that centres the n lines in the profile height: (h - (n - 1) *
                    // spacing)/2. Example: n = 3, spacing 100, h = 200 give 0, so the lines fall
                    // on r_oy, r_oy + 100 and r_oy + 200.
                    posDist = (beamHeight - (Global.n_list[Global.project.pos3n] - 1) * bst_strecke_add) / 2.0;

                    // Leader 3 sits 180 units before r_ox. Its format swaps the argument indices
                    // so the count comes before the diameter.
                    DimensioningDesc dimPos4 = new DimensioningDesc(r_ox - viewportDistance - 80, r_oy + posDist,
                                                 r_ox - viewportDistance - 80, r_cy - posDist);

                    dimPos4.LineLength = (float)(scale * 10.0);
                    dimPos4.Width = 8;
                    dimPos4.Text = "3";
                    dimPos4.FontSize = 50;
                    dimPos4.CircleWidth = lineWidth;
                    dimPos4.Dist = (float)(scale * 35.0);
                    dimPos4.Text2Right = false;
                    dimPos4.Text2 = string.Format("{1} Ø {0}", Global.d_list[Global.project.pos3d], Global.n_list[Global.project.pos3n]);

                    d.DrawList.Add(dimPos4);

                    // Lines start at r_oy + posDist and step by the spacing, each running 50 units
                    // past the bounds on both sides, with a leader point 160 units before r_ox.
                    pos1Source = r_oy + posDist;

                    for (int i = 0; i < Global.n_list[Global.project.pos3n]; i++)
                    {
                        Line l1 = new Line(r_ox - viewportDistance / 2, pos1Source, r_cx + viewportDistance / 2,
                            pos1Source, eisenAbstandSteg, 8);
                        d.DrawList.Add(l1);

                        dimPos4.PointList.Add(new PointF((float)(r_ox - viewportDistance - 60), (float)(pos1Source)));

                        pos1Source += bst_strecke_add;
                    }

                    d.DrawList.Add(dimPos4);
                }

                // Draw is called once all shapes of this branch are in DrawList, and d.Screenshot
                // is then returned as the image.
                d.Draw();

                return d.Screenshot;
            }
            catch (Exception)
            {

            }

            // Any exception during the lookup or drawing ends here with null, which GetImage
            // passes on to its caller.
            return null;
        }
    }
}
