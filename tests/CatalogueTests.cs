/*
 * Checks the catalogue page over HTTP through Site. A plain request must render a header row with
 * every caption and pixel width, then all four sample rows in barcode order. Each filter case
 * posts the page back with one button and one search box filled, and compares the barcodes of the
 * rows that remain.
 */
namespace CalvaLix.Tests;

// Needs tests/sample.sql loaded (test.sh does it).
public class CatalogueTests
{
    [Fact]
    public async Task ShowsCaptionsWidthsAndAllRows()
    {
        string html = await (await Site.Get("formKalaShow.aspx")).Content.ReadAsStringAsync();
        string header = "<tr><th style=\"width:80px\">بارکد</th><th style=\"width:70px\">قیمت</th><th style=\"width:70px\">رنگ</th>"
            + "<th style=\"width:200px\">نام</th><th style=\"width:200px\">داخلی</th><th style=\"width:60px\">تعداد</th><th style=\"width:55px\">درهم</th></tr>";
        Assert.Contains(header, html);
        Assert.Contains("<tr><td>1001-A</td><td>250000</td><td>قرمز</td><td>Lampa Desk</td><td>چراغ مطالعه</td><td>5</td><td>45.5</td></tr>", html);
        // Barcodes takes the first cell of each row, so the header row, whose cells are th, is
        // left out.
        Assert.Equal(new[] { "1001-A", "1002-B", "2001-C", "3001-D" }, Site.Barcodes(html));
    }

    // Pattern search (TextBoxSearch: `*`, `?`, whole value) and contains search (TextBoxSearchContain), one column a button.
    [Theory]
    [InlineData("BtnBarcodeFilter", "TextBoxSearch", "100?-*", "1001-A 1002-B")]
    [InlineData("BtnIkesnameFilter", "TextBoxSearch", "s*", "1002-B 3001-D")]
    [InlineData("BtnOurnameFilter", "TextBoxSearch", "*کتاب", "2001-C")]
    [InlineData("BtnBarcodeFilter", "TextBoxSearch", "100", "")]
    [InlineData("BtnBarcodeFilterContain", "TextBoxSearchContain", "-b", "1002-B")]
    [InlineData("BtnIkeanameFilterC", "TextBoxSearchContain", "LAMP", "1001-A")]
    [InlineData("BtnOurnameFilterC", "TextBoxSearchContain", "صندل", "1002-B")]
    [InlineData("BtnBarcodeFilterContain", "TextBoxSearchContain", "1*", "")]
    public async Task FilterButtonsKeepMatchingRows(string button, string box, string text, string expected)
    {
        // PostBack reads the page first, copying its hidden fields, and then posts the button name
        // with the search text.
        var response = await Site.PostBack("formKalaShow.aspx", button, (box, text));
        // Splitting with RemoveEmptyEntries turns an expected "" into an empty array, which means
        // the grid must show no rows. In the "100" case, a pattern without wildcards must match
        // the whole barcode. In the "1*" case, an asterisk in the contains box is taken literally.
        Assert.Equal(expected.Split(' ', StringSplitOptions.RemoveEmptyEntries), Site.Barcodes(await response.Content.ReadAsStringAsync()));
    }
}
