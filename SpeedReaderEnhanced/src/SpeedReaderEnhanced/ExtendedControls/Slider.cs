/*
 * A horizontal slider whose Value runs from 0 at the left to 1 at the right. DrawBar paints the
 * bar, then the knob image is drawn at Value's share of the free width; KnobRolloverImage takes
 * its place while the pointer is over the knob. Dragging the knob sets Value, and with
 * AllowQuickTracking a press on the bar moves the knob's centre there first. ValueChanged follows
 * the user's moves of the knob only: a Value set by code moves the knob without raising it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpeedReaderEnhanced.ExtendedControls
{
    [DefaultEvent("ValueChanged")]
    class Slider : Control
    {
        private Bitmap _knobImage;
        private Bitmap _knobRolloverImage;
        private float _value;
        private bool _overKnob;
        private bool _dragging;
        /// <summary>
        /// Where in the knob the pointer holds it while dragging.
        /// </summary>
        private int _grip;

        public Slider()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        [Description("Occurs when the user has moved the knob")]
        public event EventHandler ValueChanged;

        [Category("Appearance")]
        public Bitmap KnobImage
        {
            get { return _knobImage; }
            set
            {
                _knobImage = value;
                Invalidate();
            }
        }

        [Category("Appearance"), Description("The knob shown while the pointer is over it")]
        public Bitmap KnobRolloverImage
        {
            get { return _knobRolloverImage; }
            set
            {
                _knobRolloverImage = value;
                Invalidate();
            }
        }

        [DefaultValue(false), Description("Whether the pointer becomes a hand over the knob")]
        public bool UseHandCursorForKnob { get; set; }

        [DefaultValue(false), Description("Whether a press on the bar moves the knob there")]
        public bool AllowQuickTracking { get; set; }

        /// <summary>
        /// From 0 to 1; values outside are clamped.
        /// </summary>
        [DefaultValue(0f)]
        public float Value
        {
            get { return _value; }
            set
            {
                var clamped = Math.Max(0f, Math.Min(1f, value));
                if (clamped == _value) return;
                _value = clamped;
                Invalidate();
            }
        }

        /// <summary>
        /// Sets Value as the user's move and raises ValueChanged when the knob moved.
        /// </summary>
        private void MoveKnob(float value)
        {
            var before = _value;
            Value = value;
            if (_value != before && ValueChanged != null)
                ValueChanged(this, EventArgs.Empty);
        }

        private Rectangle KnobBounds
        {
            get
            {
                if (_knobImage == null) return Rectangle.Empty;
                var x = (int)Math.Round(_value * (Width - _knobImage.Width));
                return new Rectangle(x, (Height - _knobImage.Height) / 2, _knobImage.Width, _knobImage.Height);
            }
        }

        /// <summary>
        /// Paints the bar under the knob: here a line along the middle.
        /// </summary>
        protected virtual void DrawBar(Graphics GFX)
        {
            GFX.DrawLine(Pens.Gray, 0, Height / 2, Width, Height / 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawBar(e.Graphics);
            var knob = _overKnob && _knobRolloverImage != null ? _knobRolloverImage : _knobImage;
            if (knob != null)
                e.Graphics.DrawImage(knob, KnobBounds);
        }

        private float ValueAt(int x)
        {
            var freeWidth = Width - (_knobImage == null ? 0 : _knobImage.Width);
            return freeWidth > 0 ? (float)(x - _grip) / freeWidth : 0f;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            var knob = KnobBounds;
            if (knob.Contains(e.Location))
            {
                _dragging = true;
                _grip = e.X - knob.X;
            }
            else if (AllowQuickTracking)
            {
                _dragging = true;
                _grip = knob.Width / 2;
                MoveKnob(ValueAt(e.X));
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_dragging)
                MoveKnob(ValueAt(e.X));
            var over = KnobBounds.Contains(e.Location);
            if (over != _overKnob)
            {
                _overKnob = over;
                Invalidate();
            }
            Cursor = over && UseHandCursorForKnob ? Cursors.Hand : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _dragging = false;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _overKnob = false;
            Invalidate();
        }
    }
}
