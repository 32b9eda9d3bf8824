namespace CalvaLix.Tests;

// Needs tests/sample.sql loaded (test.sh does it).
public class CatalogueTests
{
    static readonly string[] All = { "1001-A", "1002-B", "2001-C", "3001-D" };

    [Fact]
    public async Task ShowsCaptionsWidthsAndAllRows()
    {
        string html = await (await Site.Get("formKalaShow.aspx")).Content.ReadAsStringAsync();
        string header = "<tr><th style=\"width:80px\">بارکد</th><th style=\"width:70px\">قیمت</th><th style=\"width:70px\">رنگ</th>"
            + "<th style=\"width:200px\">نام</th><th style=\"width:200px\">داخلی</th><th style=\"width:60px\">تعداد</th><th style=\"width:55px\">درهم</th></tr>";
        Assert.Contains(header, html);
        Assert.Contains("<tr><td>1001-A</td><td>250000</td><td>قرمز</td><td>Lampa Desk</td><td>چراغ مطالعه</td><td>5</td><td>45.5</td></tr>", html);
        Assert.Equal(All, Site.Barcodes(html));
    }

    [Theory]
    [InlineData("BtnBarcodeFilter", "100?-*", "1001-A 1002-B")]
    [InlineData("BtnIkesnameFilter", "s*", "1002-B 3001-D")]
    [InlineData("BtnOurnameFilter", "*کتاب", "2001-C")]
    [InlineData("BtnBarcodeFilter", "100", "")]
    public async Task PatternSearchKeepsWholeValueMatches(string button, string pattern, string expected)
    {
        var response = await Site.PostBack("formKalaShow.aspx", button, ("TextBoxSearch", pattern));
        Assert.Equal(expected.Split(' ', StringSplitOptions.RemoveEmptyEntries), Site.Barcodes(await response.Content.ReadAsStringAsync()));
    }

    [Theory]
    [InlineData("BtnBarcodeFilterContain", "-b", "1002-B")]
    [InlineData("BtnIkeanameFilterC", "LAMP", "1001-A")]
    [InlineData("BtnOurnameFilterC", "صندل", "1002-B")]
    [InlineData("BtnBarcodeFilterContain", "1*", "")]
    public async Task ContainsSearchKeepsSubstringMatches(string button, string text, string expected)
    {
        var response = await Site.PostBack("formKalaShow.aspx", button, ("TextBoxSearchContain", text));
        Assert.Equal(expected.Split(' ', StringSplitOptions.RemoveEmptyEntries), Site.Barcodes(await response.Content.ReadAsStringAsync()));
    }
}
