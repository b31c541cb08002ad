/*
 * Draws a bitmap inside a rounded rectangle by filling the drawable's bounds with a round rect
 * painted through a bitmap shader. The constructor fits the bitmap to the given area with a shader
 * matrix chosen by the ImageView scale type. OnBoundsChange recomputes the rectangle to fill, and
 * Draw paints it with the fixed corner radius. Alpha and color filter changes go straight to the
 * paint that the shader is attached to.
 */
using System;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Intersoft.Crosslight.Android
{
  public class RoundedDrawable : Drawable
  {
    private float cornerRadius;
    private RectF rect = new RectF ();
    private BitmapShader bitmapShader;
    private Paint paint;
    private int margin;

    public RoundedDrawable (Bitmap bitmap, float cornerRadius, Rect area, ImageView.ScaleType scaleType)
    {
      this.cornerRadius = cornerRadius;
      // Clamp repeats the edge pixels, so any part of the rectangle the scaled bitmap doesn't
      // cover shows stretched edge colors instead of a tiled copy.
      this.bitmapShader = new BitmapShader (bitmap, Shader.TileMode.Clamp, Shader.TileMode.Clamp);

      Matrix matrix = new Matrix ();
      // The matrix maps the bitmap into the size of this area, independent of the bounds the
      // drawable is given later.
      float width = area.Right - area.Left;
      float height = area.Bottom - area.Top;
      float scaleX = 1f;
      float scaleY = 1f;
      float translateX = 0f;
      float translateY = 0f;

      // Matrix gets an identity scale; any scale type not handled below also leaves the bitmap
      // unscaled at the origin.
      if (scaleType == ImageView.ScaleType.Matrix)
      {
        matrix.SetScale (scaleX, scaleY);
      }
      else if (scaleType == ImageView.ScaleType.FitXy)
      {
        // FitXy scales each axis separately: a 100x50 bitmap in a 200x200 area is scaled by 2
        // horizontally and 4 vertically.
        scaleX = width / bitmap.Width;
        scaleY = height / bitmap.Height;
        matrix.SetScale (scaleX, scaleY);
      }
      else if (scaleType == ImageView.ScaleType.FitStart)
      {
        scaleX = width / bitmap.Width;
        scaleY = height / bitmap.Height;
        // The smaller factor keeps the whole bitmap inside the area; FitStart applies no
        // translation, so the bitmap sits at the top-left.
        float scale = Math.Min (scaleX, scaleY);
        matrix.SetScale (scale, scale);
      }
      else if (scaleType == ImageView.ScaleType.FitCenter)
      {
        scaleX = width / bitmap.Width;
        scaleY = height / bitmap.Height;
        float scale = Math.Min (scaleX, scaleY);
        // Splits the leftover space evenly: 100x50 in 200x200 scales by 2 to 200x100, leaving 100
        // vertically, so the bitmap moves down by 50.
        translateX = (width - bitmap.Width * scale) / 2f;
        translateY = (height - bitmap.Height * scale) / 2f;
        matrix.SetScale (scale, scale);
        matrix.PostTranslate (translateX, translateY);
      }
      else if (scaleType == ImageView.ScaleType.FitEnd)
      {
        scaleX = width / bitmap.Width;
        scaleY = height / bitmap.Height;
        float scale = Math.Min (scaleX, scaleY);
        // All of the leftover space goes before the bitmap, which pushes it to the bottom-right.
        translateX = width - bitmap.Width * scale;
        translateY = height - bitmap.Height * scale;
        matrix.SetScale (scale, scale);
        matrix.PostTranslate (translateX, translateY);
      }
      else if (scaleType == ImageView.ScaleType.Center)
      {
        // Center keeps a scale of 1 and only centers; a bitmap larger than the area gets negative
        // offsets and is cropped evenly on each side.
        translateX = (width - bitmap.Width * scaleX) / 2f;
        translateY = (height - bitmap.Height * scaleY) / 2f;
        matrix.SetTranslate (translateX, translateY);
      }
      else if (scaleType == ImageView.ScaleType.CenterCrop)
      {
        scaleX = width / bitmap.Width;
        scaleY = height / bitmap.Height;
        // The larger factor fills the area and crops what overflows: 100x50 in 200x200 scales by 4
        // to 400x200 and shifts left by 100.
        float scale = Math.Max (scaleX, scaleY);
        translateX = (width - bitmap.Width * scale) / 2f;
        translateY = (height - bitmap.Height * scale) / 2f;
        matrix.SetScale (scale, scale);
        matrix.PostTranslate (translateX, translateY);
      }
      else if (scaleType == ImageView.ScaleType.CenterInside)
      {
        scaleX = width / bitmap.Width;
        scaleY = height / bitmap.Height;
        // Same calculation as FitCenter: the smaller factor, with centered offsets.
        float scale = Math.Min (scaleX, scaleY);
        translateX = (width - bitmap.Width * scale) / 2f;
        translateY = (height - bitmap.Height * scale) / 2f;
        matrix.SetScale (scale, scale);
        matrix.PostTranslate (translateX, translateY);
      }

      // The local matrix positions the bitmap in drawable coordinates whenever the shader samples
      // it.
      this.bitmapShader.SetLocalMatrix (matrix);

      this.paint = new Paint { AntiAlias = true };
      this.paint.SetShader (this.bitmapShader);

      this.margin = 0;
    }

    protected override void OnBoundsChange (Rect bounds)
    {
      base.OnBoundsChange (bounds);
      // The margin is always 0 here, so the rectangle spans the full bounds size, with its origin
      // at 0,0 rather than at the bounds' left and top.
      this.rect.Set (this.margin, this.margin, bounds.Width () - this.margin, bounds.Height () - this.margin);
    }

    public override void Draw (Canvas canvas)
    {
      canvas.DrawRoundRect (this.rect, this.cornerRadius, this.cornerRadius, this.paint);
    }

    public override int Opacity
    {
      // Always reported as translucent, since the rounded corners leave transparent pixels.
      get { return (int) Format.Translucent; }
    }

    public override void SetAlpha (int alpha)
    {
      this.paint.Alpha = alpha;
    }

    public override void SetColorFilter (ColorFilter cf)
    {
      this.paint.SetColorFilter (cf);
    }
  }
}
