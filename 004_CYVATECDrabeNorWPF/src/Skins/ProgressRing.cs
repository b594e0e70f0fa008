using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;

namespace CYVATEC.DrabeNor.WPF.Skins
{
    /// <summary>
    /// 等待圈：IsActive 为 true 时显示并旋转
    /// </summary>
    public class ProgressRing : Control
    {
        public static readonly DependencyProperty IsActiveProperty =
            DependencyProperty.Register("IsActive", typeof(bool), typeof(ProgressRing),
                new PropertyMetadata(false, (d, e) => ((ProgressRing)d).UpdateState()));

        /// <summary>
        /// 是否在转动
        /// </summary>
        public bool IsActive
        {
            get { return (bool)GetValue(IsActiveProperty); }
            set { SetValue(IsActiveProperty, value); }
        }

        private readonly RotateTransform _rotate = new RotateTransform();
        private Ellipse _ring;

        public ProgressRing()
        {
            FrameworkElementFactory ring = new FrameworkElementFactory(typeof(Ellipse), "PART_Ring");
            ring.SetValue(Shape.StrokeProperty, new TemplateBindingExtension(ForegroundProperty));
            ring.SetValue(Shape.StrokeThicknessProperty, 4.0);
            ring.SetValue(Shape.StrokeDashArrayProperty, new DoubleCollection { 2, 2 });
            ring.SetValue(RenderTransformOriginProperty, new Point(0.5, 0.5));
            Template = new ControlTemplate(typeof(ProgressRing)) { VisualTree = ring };
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            _ring = GetTemplateChild("PART_Ring") as Ellipse;
            if (_ring != null)
                _ring.RenderTransform = _rotate;
            UpdateState();
        }

        private void UpdateState()
        {
            if (_ring == null)
                return;
            if (IsActive)
            {
                _ring.Visibility = Visibility.Visible;
                _rotate.BeginAnimation(RotateTransform.AngleProperty,
                    new DoubleAnimation(0, 360, TimeSpan.FromSeconds(1)) { RepeatBehavior = RepeatBehavior.Forever });
            }
            else
            {
                _ring.Visibility = Visibility.Hidden;
                _rotate.BeginAnimation(RotateTransform.AngleProperty, null);
            }
        }
    }
}
