using System.Drawing;
using Xunit;

namespace Analog1.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsSixteenEmptyGrayChannelsOverTheFactoryImage()
		{
			UI.Run(() =>
			{
				Form1 form = UI.Start();
				Assert.Equal(16, form.DGV.Rows.Count);
				for (int row = 0; row < 16; row++)
				{
					Assert.Equal(row + 1, form.DGV[0, row].Value);
					Assert.False(form.DGV[1, row].ReadOnly);
					for (int column = 2; column <= 12; column++)
					{
						Assert.True(form.DGV[column, row].ReadOnly);
						Assert.Equal(Color.Gray, form.DGV[column, row].Style.BackColor);
					}
				}
				Assert.Equal(new byte[] { 0x00, 0x80, 0x10 }, Row(21, 1, 3));
				Assert.Equal(new byte[] { 255, 255, 255, 255, 255, 255, 255, 255 }, Row(21, 4, 8));
				Assert.Equal(new byte[] { 0x01, 0xF8, 0x08 }, Row(68, 1, 3));
				Assert.Equal("COM1", form.COMStatus.Text);
				Assert.Equal(400, Module1_Setting.RXFQMin);
				Assert.Equal(470, Module1_Setting.RXFQMax);
			});
		}

		internal static byte[] Row(int row, int first, int count)
		{
			byte[] bytes = new byte[count];
			for (int i = 0; i < count; i++)
				bytes[i] = Module1_DataPublic.ReadData[row, first + i];
			return bytes;
		}
	}
}
