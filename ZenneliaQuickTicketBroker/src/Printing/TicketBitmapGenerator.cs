/*
 * Renders one ticket into a printable bitmap. GenerateBitmap loads the ticket and its vehicle
 * through the DAOs, turns codes into names through the shared InformantDatabase instance, and
 * writes labelled lines onto a white 610 × 1626 pixel canvas. It draws them with the nested
 * LineBasedTextRenderer, whose cursor each DrawText moves right and each NextLine returns to the
 * left margin. The optional Header sits at the top and the optional Footer near the bottom, and
 * the caller owns the returned bitmap.
 */
using System;
using Zennelia.QuickTicket.Broker.Data;
using System.Drawing;
using System.Drawing.Imaging;
using Zennelia.QuickTicket.Broker.Protobuf;
using Zennelia.QuickTicket.Broker.Properties;

namespace Zennelia.QuickTicket.Broker.Printing
{
    public class TicketBitmapGenerator
    {
        private TicketDAO ticketDAO = new TicketDAO();
        private VehicleDAO vehicleDAO = new VehicleDAO();

        /// <summary>
        /// Optional images drawn at their own pixel size; the generator stores only the reference
        /// and never disposes them.
        /// </summary>
        private Bitmap header;
        private Bitmap footer;

        public TicketBitmapGenerator()
        {
        }
        /// <summary>
        /// Gets or sets the Header.
        /// </summary>
        /// <value>The Header.</value>
        public Bitmap Header
        {
            get { return this.header; }
            set { this.header = value; }
        }
        /// <summary>
        /// Gets or sets the Footer.
        /// </summary>
        /// <value>The Footer.</value>
        public Bitmap Footer
        {
            get { return this.footer; }
            set { this.footer = value; }
        }

        public Bitmap GenerateBitmap(int ticketKey)
        {
            // PageUnit is Pixel, so each scaled value is used directly as pixels: width 24 × 25.4
            // = 609.6, rounded up to 610; height 64 × 25.4 = 1625.6, rounded up to 1626; header
            // band 406.4; border 50.8.
            const float scale = 25.4f;
            const float ticketWidth = 24f * scale;
            const float ticketHeight = 64f * scale;
            const float headerHeight = 16f * scale;
            const float borderSize = 2f * scale;

            int bitmapWidth = (int)Math.Ceiling(ticketWidth);
            int bitmapHeight = (int)Math.Ceiling(ticketHeight);

            Bitmap bitmap = new Bitmap(bitmapWidth,
                bitmapHeight,
                PixelFormat.Format24bppRgb);

            Graphics g = Graphics.FromImage(bitmap);

            //load the ticket
            Ticket ticket = this.ticketDAO.Load(ticketKey);

            //load the vehicle
            int vehicleKey;
            Vehicle vehicle;
            // VehicleKey is a string; if it is not an integer no vehicle is loaded, and a new
            // Vehicle object supplies the fields printed below.
            if (int.TryParse(ticket.VehicleKey, out vehicleKey))
            {
                vehicle = this.vehicleDAO.Load(vehicleKey);
            }
            else
            {
                vehicle = new Vehicle();
            }

            using (g)
            {
                //set the graphics scope
                g.PageUnit = GraphicsUnit.Pixel;

                //fill in the background
                using (Brush background = new SolidBrush(Color.White))
                {
                    g.FillRectangle(background, 0, 0, bitmap.Width, bitmap.Height);
                }

                //setup fonts
                using (Font sectionTitleFont = new Font("Arial", 40, FontStyle.Bold, GraphicsUnit.Point))
                using (Font defaultFont = new Font("Arial", 24, FontStyle.Regular, GraphicsUnit.Point))
                using (Font smallFont = new Font("Arial", 24, FontStyle.Bold, GraphicsUnit.Point))
                using (Font smallerFont = new Font("Arial", 16, FontStyle.Bold, GraphicsUnit.Point))

                using (Brush brush = new SolidBrush(Color.Black))
                {

                //set up the text renderer
                LineBasedTextRenderer renderer = new LineBasedTextRenderer(g);
                // Text starts 26 pixels from the left edge, and DrawText leaves a right margin of
                // the same width, e.g. a first field 610 − 26 − 26 = 558 pixels wide.
                renderer.SetOrigin(26, 0);
                renderer.SetSize(bitmap.Width, bitmap.Height);

                if (Header != null)
                {
                    g.DrawImage(Header, 0, 0);
                    // The cursor skips the fixed 406.4-pixel header band whatever the header
                    // image's real height.
                    renderer.MoveDown(headerHeight);

                }

                // The leading newline renders a blank line above the title, and MeasureString
                // counts it, so the NextLine below advances past both lines.
                renderer.DrawText("\nTicket # " + ticket.TicketId, sectionTitleFont, brush);
                renderer.NextLine();
                renderer.MoveDown(40f);

                string tagStateName = InformantDatabase.Instance.LookupState(vehicle.State);

                renderer.DrawText("LIC: ", defaultFont, brush);
                renderer.DrawText(vehicle.TagNumber + " (" + tagStateName + ")", smallFont, brush);
                renderer.NextLine();

                // Process vehicle details
                string vehicleColor = InformantDatabase.Instance.LookupVehicleColor(vehicle.Color);
                string vehicleMake = InformantDatabase.Instance.LookupVehicleMake(vehicle.Make);
                string vehicleDetails = vehicleColor + " " + vehicleMake + " " + vehicle.Model;
                // Trim removes the spaces left at the ends when color or model is empty, e.g. "",
                // "Ford", "" gives "Ford"; gaps between words stay.
                vehicleDetails = vehicleDetails.Trim();

                double fine = 0;
                // A fine that cannot be parsed prints as zero and is also the base for the penalty
                // amount below.
                double.TryParse(ticket.Fine, out fine);

                renderer.DrawText("VEHICLE: ", defaultFont, brush);
                renderer.DrawText(vehicleDetails, smallFont, brush);
                renderer.NextLine();

                // The permit line appears only when the database reports this module option as on.
                if (InformantDatabase.Instance.SystemInfo.ModuleOptionOn("MIVehicle", "Collect Permit Information"))
                {
                    renderer.DrawText("PERMIT: ", defaultFont, brush);
                    renderer.DrawText(vehicle.PermitNumber, smallFont, brush);
                    renderer.NextLine();
                }

                renderer.DrawText("LOCATION: ", defaultFont, brush);
                renderer.DrawText(ticket.Location, smallFont, brush);
                renderer.NextLine();

                renderer.DrawText("BADGE #: ", defaultFont, brush);
                renderer.DrawText(ticket.IssuingOfficer, smallFont, brush);
                renderer.NextLine();

                // ParseExact requires DateTimeIssued to match the ISO8601 pattern exactly; other
                // text throws FormatException and no bitmap is returned.
                DateTime issueDate = DateConverter.ParseISODate(ticket.DateTimeIssued);
                string issueDateAndTime = issueDate.ToShortDateString() + " " + issueDate.ToShortTimeString();

                renderer.DrawText("DATE: ", defaultFont, brush);
                renderer.DrawText(issueDateAndTime, smallFont, brush);
                renderer.NextLine();

                // Process ticket details
                renderer.NextLine();
                renderer.DrawText("VIOLATION: ", defaultFont, brush);
                renderer.NextLine();
                string ticketViolationCode = InformantDatabase.Instance.LookupViolation(ticket.Violation);
                renderer.DrawText(ticketViolationCode, smallFont, brush);
                renderer.NextLine();
                renderer.NextLine();

                renderer.DrawText("TOTAL FINE: " + String.Format("{0:C}", fine), sectionTitleFont, brush);
                renderer.NextLine();

                int penaltyDays = InformantDatabase.Instance.GetGracePeriodDays(ticket.Violation);
                double penaltyAmount = InformantDatabase.Instance.GetPenaltyAmount(ticket.Violation);

                // The penalty line is printed only for a positive grace period; e.g. fine 25,
                // penalty 10 and 30 days print the date 30 days after issue with 35 as currency.
                if (penaltyDays > 0)
                {
                    DateTime penaltyDate = issueDate.AddDays(penaltyDays);
                    double newFine = fine + penaltyAmount;

                    string penaltyString = String.Format("After {0}: {1:C}", penaltyDate.ToShortDateString(), newFine);
                    renderer.DrawText(penaltyString, defaultFont, brush);
                    renderer.NextLine();
                }

                // Remarks are printed only when the description has text; the leading newlines add
                // blank lines before the label and the text.
                if (ticket.Description.Length > 0)
                {
                    renderer.DrawText("\nREMARKS: ", defaultFont, brush);
                    renderer.NextLine();
                    renderer.DrawText('\n' + ticket.Description, smallerFont, brush);
                }

                if (Footer != null)
                {
                    // The footer's bottom edge sits borderSize pixels above the bitmap's bottom,
                    // e.g. a 200-pixel footer starts at 1626 − 200 − 50.8 = 1375.2; it is drawn
                    // after the text and covers any text reaching that area.
                    g.DrawImage(Footer, 0f, bitmap.Height - Footer.Height - borderSize);
                }
                }

                g.Flush();
            }

            return bitmap;
        }


        /// <summary>
        /// Draws strings left to right along a line on one Graphics, like a text cursor: origin is
        /// the left margin and starting top, pos the current point, and lastTextSize the most
        /// recently measured string.
        /// </summary>
        internal class LineBasedTextRenderer
        {
            private System.Drawing.Graphics graphics;

            private System.Drawing.PointF origin = new PointF(0, 0);
            private System.Drawing.PointF pos = new PointF(0, 0);
            private System.Drawing.Size size;

            private System.Drawing.SizeF lastTextSize;

            private LineBasedTextRenderer() { }

            internal LineBasedTextRenderer(System.Drawing.Graphics g)
            {
                if (g == null) { throw new ArgumentNullException("g"); }

                this.graphics = g;
            }

            /// <summary>
            /// Moves the cursor to the new origin as well, so calling it after drawing restarts
            /// text at that point.
            /// </summary>
            internal void SetOrigin(float x, float y)
            {
                this.origin.X = x;
                this.origin.Y = y;
                this.pos.X = x;
                this.pos.Y = y;
            }

            internal void SetSize(int width, int height)
            {
                this.size.Width = width;
                this.size.Height = height;
            }

            internal void DrawText(string s, System.Drawing.Font font, System.Drawing.Brush brush)
            {
                System.Drawing.RectangleF field = new System.Drawing.RectangleF();
                field.X = pos.X;
                field.Y = pos.Y;
                // Text wraps inside a field that ends origin.X short of the right edge and extends
                // to the bottom of the area set by SetSize.
                field.Width = size.Width - pos.X - origin.X;
                field.Height = size.Height - pos.Y;

                graphics.DrawString(s, font, brush, field);

                // MeasureString gets no width limit, so the cursor advances by the unwrapped width
                // even when the drawn text wrapped.
                System.Drawing.SizeF newTextSize = graphics.MeasureString(s, font);

                // A size of zero in both dimensions keeps the earlier size, so NextLine still
                // advances by a real line height.
                if (!newTextSize.IsEmpty)
                {
                    lastTextSize = newTextSize;
                }

                this.MoveRight(this.lastTextSize.Width);
            }

            internal void MoveDown(float amount)
            {
                this.pos.Y += amount;
            }

            internal void MoveUp(float amount)
            {
                this.pos.Y -= amount;
            }

            internal void MoveRight(float amount)
            {
                this.pos.X += amount;
            }

            internal void MoveLeft(float amount)
            {
                this.pos.X -= amount;
            }

            internal void NextLine()
            {
                this.pos.X = this.origin.X;
                // Advances by the height of the last drawn string only, so on a label-and-value
                // line the value's font sets the spacing.
                this.pos.Y += this.lastTextSize.Height;
            }
        }
    }
}
