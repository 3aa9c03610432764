CREATE TABLE users(UserID INTEGER);
CREATE TABLE UserTransaction(UserID INTEGER,TransactionCategory TEXT,TransactionType TEXT);
