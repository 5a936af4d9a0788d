CREATE TABLE 'rekhta-books-detail' (id INTEGER PRIMARY KEY, bookName TEXT, categoryName TEXT, authorName TEXT, pageCount INTEGER, bookUrl TEXT);
