CREATE TABLE IF NOT EXISTS Kala (
    NorvanixBarcode text PRIMARY KEY,
    ForushPrice numeric,
    Color text,
    NorvanixName text,
    OurName text,
    Quantity integer,
    NorvanixPrice numeric
);
